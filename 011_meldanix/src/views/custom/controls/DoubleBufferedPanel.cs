/*
 * Sets up a Panel that paints through double buffering and reacts to scroll messages itself. A
 * static switch, read once from the app settings, and a per-instance switch both control whether
 * WndProc raises OnScroll for certain horizontal and vertical scroll messages before the default
 * handling. ScrollToControl keeps the current scroll offset when a child control gets focus.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

using log4net;
using meldanix.models.properties;

namespace meldanix.views.custom.controls
{
    public class DoubleBufferedPanel : System.Windows.Forms.Panel
    {
        private const Int32 WM_HSCROLL = 0x114;
        private const Int32 WM_VSCROLL = 0x115;

        private static ILog LOG = LogManager.GetLogger(typeof(DoubleBufferedPanel));

        /// <summary>
        /// Takes the static value at construction time, so later changes to ThumbScroll don't
        /// update instances that already exist.
        /// </summary>
        private bool thisThumbScroll = ThumbScroll; // default to the static setting, but subclasses can differentiate after construction

        // determines of the thumb scrollbars are always shown
        public static Boolean ThumbScroll = true; // assume the safest one (should the config manager fail to retrieve the setting)

        public bool ThisThumbScroll
        {
            get { return thisThumbScroll; }
            set { thisThumbScroll = value; }
        }

        public DoubleBufferedPanel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public DoubleBufferedPanel(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        static DoubleBufferedPanel()
        {
            // If reading the setting throws, the exception is swallowed and ThumbScroll stays
            // true.
            try { ThumbScroll = AppSetting.PERFORMANCE_USE_THUMB_SCROLL.BoolValue; }
            catch { }           
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                // While the static switch is true, it applies to every instance whatever its own
                // setting is.
                if (ThumbScroll || thisThumbScroll)
                {
                    if (m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL)
                    {
                        // The arithmetic shift keeps the sign, so WParam 0x80000005 gives nPos
                        // -32768, which passes the bit-15 test.
                        Int32 nPos = m.WParam.ToInt32() >> 16;
                        if (((nPos & 0x8000) != 0 || nPos < 0) && (m.WParam.ToInt32() & 3) != 4)
                        {
                            ScrollEventType type = (ScrollEventType)(m.WParam.ToInt32() & ~(int)ScrollEventType.ThumbTrack);
                            ScrollOrientation orient = ((m.Msg == WM_HSCROLL) ? ScrollOrientation.HorizontalScroll : ScrollOrientation.VerticalScroll);
                            ScrollEventArgs args = new ScrollEventArgs(type, nPos, orient);
                            this.OnScroll(args);
                            // OnScroll runs first, and the default handling still runs afterwards.
                            base.WndProc(ref m);
                            return;
                        }
                    }
                }
                base.WndProc(ref m);
            }
            catch (Exception err)
            {
                LOG.Fatal("At track "
                    + err.Message + " -- Source:  " + err.Source + "-- trace:  " + err.StackTrace);
            }
        }

        protected override Point ScrollToControl(Control activeControl)
        {
            // Returns the current offset, so giving focus to a child doesn't scroll the panel to
            // it.
            return AutoScrollPosition;
        }
    }
}
