using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using log4net;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// DoubleBufferedFlowLayoutPanel is almost the same as FlowlayoutPanel on which DoubleBuffered property is set to true.
    /// </summary>
    public class DoubleBufferedFlowLayoutPanel : FlowLayoutPanel
    {
		/// <summary>
		/// Shared by every instance, so all panels write to the same logger.
		/// </summary>
		static ILog LOG = LogManager.GetLogger(typeof(DoubleBufferedFlowLayoutPanel));

        //Message constants for windows messages.
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;

        /// <summary>
        /// Static, so one setting applies to every panel, including ones already created.
        /// </summary>
        public static bool ThumbScroll = true;  // true=enable thumb (finger) scrollbars.

        public DoubleBufferedFlowLayoutPanel()
        {

            // Painting goes to an off-screen buffer, and background erasing is skipped, which is
            // what prevents flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public DoubleBufferedFlowLayoutPanel(IContainer container)
        {
            // Registering with the container lets it dispose this panel along with its other
            // components.
            container.Add(this);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        static DoubleBufferedFlowLayoutPanel()
        {
            try {
                // If the setting cannot be read, the failure is ignored and thumb tracking stays
                // enabled by default.
                ThumbScroll = meldanix.models.properties.AppSetting.PERFORMANCE_USE_THUMB_SCROLL.BoolValue;
            }  catch  {
            }
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                // Default scroll handling runs first, before the thumb-drag handling below.
                base.WndProc(ref m);

                if (ThumbScroll == false)
                {
                    return;
                }

                // Mimic scrolling when user grabs the Thumbtrack rather than the Scrollbutton.
                int wParam;
                // The low word of wParam holds the scroll code, so only thumb-drag messages are
                // handled.
                if (((m.Msg == WM_HSCROLL) || (m.Msg == WM_VSCROLL)) &&
                    (((int)(long)m.WParam & 0xFFFF) == NativeMethods.SB_THUMBTRACK))
                {
                    // Apply the thumb position carried by this scroll message.
                    wParam = (int)(long)m.WParam;
                    {
                        // The high word is a 16-bit position, for example 0x00C80005 gives 200.
                        int position = ((wParam >> 16) & 0xFFFF); // Manually revert to the current position.
                        // 0 and 1 select the horizontal and vertical bar for SetScrollInfo.
                        int msgDirection = 0; // Horizontal
                        if (m.Msg == WM_VSCROLL)
                        {
                            msgDirection = 1; // Vertical
                        }

                        // Update the scroll bar.
                        NativeMethods.SCROLLINFO si = new NativeMethods.SCROLLINFO();
                        si.cbSize = (uint)Marshal.SizeOf(si);
                        // Both position fields are set so the bar and the thumb show the same
                        // value.
                        si.fMask = (int)(NativeMethods.ScrollInfoMask.SIF_POS | NativeMethods.ScrollInfoMask.SIF_TRACKPOS);
                        si.nPos = position;
                        si.nTrackPos = position;

                        NativeMethods.SetScrollInfo(m.HWnd, msgDirection, ref si, true);

                        // Set event args.
                        ScrollEventType eventType = ScrollEventType.EndScroll;
                        if (msgDirection == 0)
                        {
                            OnScroll(new ScrollEventArgs(eventType, position, ScrollOrientation.HorizontalScroll));
                        }
                        else
                        {
                            OnScroll(new ScrollEventArgs(eventType, position, ScrollOrientation.VerticalScroll));
                        }
                    }
                }
            } catch (Exception e) {
                // Exceptions are logged and not rethrown.
                LOG.Fatal ("Msg=" + e.Message + ",Source=" + e.Source + ",Trace=" + e.StackTrace);
            }
        }
    }
}
