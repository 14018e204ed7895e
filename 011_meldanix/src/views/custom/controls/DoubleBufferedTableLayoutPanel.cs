/*
 * A TableLayoutPanel painted through an offscreen buffer to reduce flicker, which can also change
 * how scroll messages are handled. ThumbScroll is static, so one value governs every instance. The
 * static constructor reads it once from the application setting and keeps true if that read
 * throws. When it is false, WndProc follows a handled scroll message with a synthesized one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using meldanix.models.properties;
using log4net;

namespace meldanix.views.custom.controls {
	public class DoubleBufferedTableLayoutPanel : TableLayoutPanel {
		#region SCROLL

		public static bool ThumbScroll = true; 
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;


        private static ILog LOG = global::log4net.LogManager.GetLogger(typeof(DoubleBufferedTableLayoutPanel));

        protected override void WndProc( ref Message m ) {

            base.WndProc( ref m );
            #region VERTICAL SCROLL
            // Runs only for WM_VSCROLL whose whole wParam is 0 (line up at position 0); after the
            // base handler, a second WM_VSCROLL with wParam 8 (end scroll) goes through base,
            // addressed to the handle taken from lParam.
            if( ThumbScroll == false && m.Msg == WM_VSCROLL && ((int)m.WParam ) == 0 ) {
                Message message = new Message();
                message.HWnd    = m.LParam;
                message.LParam  = new IntPtr( -1 );
                message.Msg     = WM_VSCROLL;
                message.WParam  = new IntPtr( 8 );
                message.Result  = m.Result;
                m.Result = m.LParam;
                base.WndProc( ref message );
                return;
            }
            #endregion
            #region HORIZONTAL SCROLL
            // Same as the vertical case, for WM_HSCROLL (line left).
            if( ThumbScroll == false && m.Msg == WM_HSCROLL && ((int)m.WParam) == 0 ) {
                Message message = new Message();
                message.HWnd = m.LParam;
                message.LParam = new IntPtr( -1 );
                message.Msg = WM_HSCROLL;
                message.WParam = new IntPtr( 8 );
                message.Result = m.Result;
                m.Result = m.LParam;
                base.WndProc( ref message );
                return;
            }
            #endregion
        
        }

		#endregion

		public DoubleBufferedTableLayoutPanel() {
			this.SetStyle(	ControlStyles.UserPaint |	
							ControlStyles.AllPaintingInWmPaint |
							ControlStyles.OptimizedDoubleBuffer,
							true);
		}

		public DoubleBufferedTableLayoutPanel(System.ComponentModel.IContainer container)
		{
			// Adding to the container ties this panel to the container's disposal.
			container.Add(this);
			this.SetStyle(	ControlStyles.UserPaint |	
							ControlStyles.AllPaintingInWmPaint |
							ControlStyles.OptimizedDoubleBuffer,
							true);
		}

        static DoubleBufferedTableLayoutPanel() {
            try {
                ThumbScroll = AppSetting.PERFORMANCE_USE_THUMB_SCROLL.BoolValue;
            } catch {
            }
        }
    }
}
