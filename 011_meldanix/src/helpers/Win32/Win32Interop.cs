using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace meldanix
{
    /// <summary>
    /// The Windows calls that the program makes, in one place.
    /// </summary>
    static class Win32Interop
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct UUID
        {
            public int Data1;
            public short Data2;
            public short Data3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Data4;
        }

        public enum VirtualKey : int { LBUTTON = 0x01, RBUTTON = 0x02, MBUTTON = 0x04 }

        /// <summary>
        /// GetKeyState's result: the high-order bit is set while the key is down.
        /// </summary>
        public enum KeyState : short { NOT_PRESSED = 0, PRESSED = unchecked((short)0x8000) }

        [DllImport("dwmapi.dll", PreserveSig = false)]
        public static extern bool DwmIsCompositionEnabled();

        [DllImport("dwmapi.dll", PreserveSig = false)]
        public static extern void DwmEnableComposition(bool bEnable);

        [DllImport("shell32.dll")]
        public static extern int SHGetKnownFolderPath(ref Guid rfid, uint dwFlags, int hToken, out IntPtr ppszPath);

        [DllImport("ole32.dll")]
        public static extern void CoTaskMemFree(IntPtr pv);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern short GetKeyState(int nVirtKey);

        /// <summary>
        /// PRESSED while the key is down, whatever its toggle bit.
        /// </summary>
        public static KeyState GetKeyState(VirtualKey key)
        {
            return (GetKeyState((int)key) & 0x8000) != 0 ? KeyState.PRESSED : KeyState.NOT_PRESSED;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);

        public static bool EnableMenuItem(ref int hMenu, long uIDEnableItem, uint uEnable)
        {
            return EnableMenuItem(new IntPtr(hMenu), (uint)uIDEnableItem, uEnable);
        }

        [DllImport("rpcrt4.dll")]
        public static extern int UuidCreate(ref UUID uuid);

        [DllImport("kernel32.dll")]
        public static extern int QueryPerformanceFrequency(ref long frequency);

        [DllImport("kernel32.dll")]
        public static extern int QueryPerformanceCounter(ref long count);

        [DllImport("iphlpapi.dll")]
        private static extern int GetBestRoute(uint dwDestAddr, uint dwSourceAddr, IntPtr pBestRoute);

        /// <summary>
        /// The best route to the dotted address; pBestRoute receives an MIB_IPFORWARDROW.
        /// </summary>
        public static int GetBestRoute(string destAddr, int sourceAddr, IntPtr pBestRoute)
        {
            return GetBestRoute(BitConverter.ToUInt32(System.Net.IPAddress.Parse(destAddr).GetAddressBytes(), 0), (uint)sourceAddr, pBestRoute);
        }

        /// <summary>
        /// A cursor drawn from the bitmap; the hot spot is its top-left corner.
        /// </summary>
        public static Cursor CreateCursor(Bitmap bitmap, int xHotSpot, int yHotSpot)
        {
            return new Cursor(bitmap.GetHicon());
        }
    }
}
