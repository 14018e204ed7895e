using System;
using System.Runtime.InteropServices;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// The Windows scroll-bar calls and constants that the double-buffered flow layout panel uses
    /// to follow a dragged scroll thumb.
    /// </summary>
    internal static class NativeMethods
    {
        public const int SB_THUMBTRACK = 5;
        public const int SB_ENDSCROLL = 8;

        [Flags]
        public enum ScrollInfoMask : uint
        {
            SIF_RANGE = 0x1,
            SIF_PAGE = 0x2,
            SIF_POS = 0x4,
            SIF_TRACKPOS = 0x10
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct SCROLLINFO
        {
            public uint cbSize;
            public int fMask;
            public int nMin;
            public int nMax;
            public uint nPage;
            public int nPos;
            public int nTrackPos;
        }

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern int SetScrollInfo(IntPtr hWnd, int nBar, ref SCROLLINFO lpsi, bool bRedraw);
    }
}
