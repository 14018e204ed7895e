/*
 * Looks up a named property under the System capability, giving null when the device lacks it.
 */
using asapi;

namespace meldanix.models.sysinfo.custom
{
    class GetSystemProperty
    {
        public static string Property(string propertyName)
        {
            DeviceCapability sysCap = DeviceCapability.System();
            return GetDeviceProperty.First(sysCap, propertyName);
        }
    }
}
