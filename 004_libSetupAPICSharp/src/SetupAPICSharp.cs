/*
 * Opens a Windows SetupAPI set of present devices across all classes through P/Invoke, reads its
 * first entry, then releases the set. enumerateDevices is the only method with a body:
 * SetupDiGetClassDevs yields the handle, SetupDiEnumDeviceInfo reads index 0 into an
 * SP_DEVINFO_DATA, and SetupDiDestroyDeviceInfoList frees the handle last, since the method owns
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace libSetupAPICSharp
{
    public class SetupAPICSharp
    {
        // Constants for device enumeration flags
        public const int DIGCF_PRESENT = 0x00000002;
        public const int DIGCF_ALLCLASSES = 0x00000004;
        public const int DIGCF_DEVICEINTERFACE = 0x00000010;
        /// <summary>
        /// The value SetupDiGetClassDevs returns on failure, compared as an IntPtr in
        /// enumerateDevices.
        /// </summary>
        private const int INVALID_HANDLE_VALUE = -1;

        // Structure for device information data
        public struct SP_DEVINFO_DATA
        {
            /// <summary>
            /// Must hold the marshaled size of this struct before any SetupAPI call receives it.
            /// </summary>
            public uint cbSize;
            public Guid ClassGuid;
            public uint DevInst;
            public IntPtr Reserved;
        }

        // Import the SetupAPI functions
        [DllImport("Setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr SetupDiGetClassDevs(
            IntPtr ClassGuid,
            string Enumerator,
            int hwndParent,
            int Flags);

        [DllImport("setupapi.dll")]
        public static extern bool SetupDiEnumDeviceInfo(
            IntPtr DeviceInfoSet,
            uint MemberIndex,
            ref SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("setupapi.dll")]
        public static extern bool SetupDiGetDeviceInstanceId(
            IntPtr DeviceInfoSet,
            ref SP_DEVINFO_DATA DeviceInfoData,
            StringBuilder DeviceInstanceId,
            int DeviceInstanceIdSize,
            out int RequiredSize);

        [DllImport("setupapi.dll")]
        public static extern bool SetupDiGetDeviceRegistryProperty(
            IntPtr DeviceInfoSet,
            ref SP_DEVINFO_DATA DeviceInfoData,
            uint Property,
            out uint PropertyRegDataType,
            byte[] PropertyBuffer,
            uint PropertyBufferSize,
            out uint RequiredSize);

        [DllImport("setupapi.dll")]
        public static extern bool SetupDiDestroyDeviceInfoList(IntPtr hDevInfo);

        public void enumerateDevices()
        {
            // Get the device information set for present devices
            string enumerator = null;
            // A zero ClassGuid with DIGCF_ALLCLASSES and a null enumerator apply no class or
            // enumerator filter; the flags combine to 0x2 | 0x4 | 0x10 = 0x16.
            IntPtr deviceInfoSet = SetupDiGetClassDevs(
                IntPtr.Zero,
                enumerator,
                0,
                DIGCF_PRESENT | DIGCF_ALLCLASSES | DIGCF_DEVICEINTERFACE);

            // new IntPtr(-1) is all bits set at the process's pointer width, so the check works in
            // 32-bit and 64-bit processes.
            if (deviceInfoSet != new IntPtr(INVALID_HANDLE_VALUE))
            {
                SP_DEVINFO_DATA deviceInfoData;
                deviceInfoData = new SP_DEVINFO_DATA();
                // Marshal.SizeOf measures the unmanaged layout, which differs between 32-bit and
                // 64-bit because of the IntPtr field.
                deviceInfoData.cbSize = (uint)Marshal.SizeOf(deviceInfoData);
                uint memberIndex = 0;
                // Index 0 requests the first element; the call returns false when the set has no
                // element at that index.
                bool success = SetupDiEnumDeviceInfo(deviceInfoSet, memberIndex, ref deviceInfoData);
                if (!success)
                {
                }
                // Runs whether or not the enumeration succeeded, but only for a valid handle.
                SetupDiDestroyDeviceInfoList(deviceInfoSet);
            }
        }
    }
}
