/*
 * Holds helpers for native IPv4 routing: a GetBestRoute call made through the Win32Interop
 * wrapper, a small route result type, the sequential layout of a Windows route table row, and
 * formatting of a packed IPv4 integer into its four octets.
 */
using System;
using System.Runtime.InteropServices;
using meldanix.helpers;

namespace meldanix.apps.networkapp.NativeMethods
{
    class NativeNetworkingMethods
    {
        /// <summary>
        /// Standard Win32 system error codes, kept under their Windows names.
        /// </summary>
        const int ERROR_INSUFFICIENT_BUFFER = 122;
        const int ERROR_INVALID_PARAMETER = 87;
        const int ERROR_NO_DATA = 232;
        const int ERROR_NOT_SUPPORTED = 50;

        const string zeroIP = "0.0.0.0";

        public static IPRoute FindBestAdapterIndex()
        {
            IntPtr ptrBuffer = IntPtr.Zero;
            int retVal = 0;

            // Passes the all-zero address string, a zero second argument and a null buffer
            // pointer; the result lands in retVal, and the method then returns IPRoute(0, 0).
            retVal = Win32Interop.GetBestRoute(zeroIP, 0, ptrBuffer);

            return new IPRoute(0, 0);
        }

        /// <summary>
        /// Plain pair of interface index and route metric with public fields.
        /// </summary>
        public class IPRoute
        {
            public int index;
            public int metric;

            public IPRoute(int index, int metric)
            {
                this.index = index;
                this.metric = metric;
            }
        }

        /// <summary>
        /// Sequential layout with every field marshalled as an unsigned 32-bit value, so the field
        /// order must match the native row exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MIB_IPFORWARDROW
        {
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardDest;
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardMask;
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardPolicy;
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardNextHop;       // Next Hop for Destination Address
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardIfIndex;       // Interface Index
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardType;          // Type
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardProto;         // Routing Protocol Code
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardAge;           // Age of this route
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardNextHopAS;     // Autonomous System of Next Hop
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardMetric1;       // Primary Routing Metric
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardMetric2;       // Alternative Metric 1
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardMetric3;       // Alternative Metric 2
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardMetric4;       // Alternative Metric 3
            [MarshalAs(UnmanagedType.U4)]
            public int dwForwardMetric5;       // Alternative Metric 4
        }

        public static string IPToString(int ipaddr)
        {
            // Shifts out the bytes from most to least significant and masks each with 0xFF, which
            // removes sign extension on negative values: 0xC0A80001 read as an int yields 192,
            // 168, 0, 1. The four values fill the format string returned by the call.
            return String.Format((string)meldanix.apps.diskutilityapp.bs.bph(), ((ipaddr >> 24) & 0xFF), ((ipaddr >> 16) & 0xFF), ((ipaddr >> 8) & 0xFF), (ipaddr & 0xFF));
        }
    }
}
