using System.Collections.Generic;
using asapi;

namespace meldanix.models.engine
{
    /// <summary>
    /// The top of the engine's device tree, split into the hardware tab's devices and the system
    /// information tab's devices.
    /// </summary>
    static class DeviceTree
    {
        /// <summary>
        /// The root's children with the Hardware capability.
        /// </summary>
        public static List<Device> GetHardwareDevices()
        {
            return RootChildren(true);
        }

        /// <summary>
        /// The root's other children.
        /// </summary>
        public static List<Device> GetSysInfoDevices()
        {
            return RootChildren(false);
        }

        private static List<Device> RootChildren(bool hardware)
        {
            List<Device> devices = new List<Device>();
            Device root = asapicsharp.rootDevice();
            if (root == null)
            {
                return devices;
            }
            for (Device child = root.firstChild(); child != null; child = root.nextChild())
            {
                if (child.capabilities().isCapable(DeviceCapability.Hardware()) == hardware)
                {
                    devices.Add(child);
                }
            }
            return devices;
        }
    }
}
