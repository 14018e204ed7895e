/*
 * Reads one property from a newly created Device and returns its value as a string, or null when
 * the device lacks the given capability.
 */
using asapi;

namespace meldanix.models.sysinfo.custom
{
    class GetDeviceProperty
    {
        public static string First(DeviceCapability capability, string propertyName)
        {
            string value = null;
            Device device = new Device();
            DeviceCapability cap = device.capabilities();

            if (cap.isCapable(capability))
            {
                DeviceProperty prop = device.property(propertyName);
                Value r1 = prop.value();
                value = r1.toString();
            }
            return value;
        }
    }
}
