/*
 * A FlowLayoutPanel that paints double-buffered and can refuse thumb-drag scrolling. While the
 * shared ThumbScroll flag is false, WndProc drops horizontal and vertical scroll messages whose
 * low word is 5, the thumb-tracking code. It logs and swallows any exception from default message
 * handling.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;

namespace meldanix.models.scriptlet.views
{
    public class WebBrowserPanel : FlowLayoutPanel
    {
        private static ILog LOG = LogManager.GetLogger(typeof(WebBrowserPanel));

        /// <summary>
        /// Static, so one setting applies to every panel.
        /// </summary>
        public static bool ThumbScroll = true;
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;
       
        /// <summary>
        /// Controls DOUBLE BUFFERING.
        /// </summary>
        public WebBrowserPanel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        public WebBrowserPanel(IContainer container)
        {
            container.Add(this);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        /// <summary>
        /// Controls THUMB SCROLLING... and.
        /// HORIZONTAL MOUSEWHEEL SCROLLING.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if(m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL)
            {
                if(((int)m.WParam & 0xFFFF) == 5 && !ThumbScroll)
                {
                    return;
                }
            }
            try
            {
                // Exceptions thrown while a message is handled are logged at fatal level and not
                // rethrown, so the panel keeps processing later messages.
                base.WndProc(ref m);
            }
            catch (Exception exc)
            {
                LOG.Fatal("A known Microsoft .Net error: " + exc.Message + exc.Source + exc.StackTrace);
            }
        }
    }
}
