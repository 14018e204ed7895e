/*
 * Enumerates devices for a given asapi capability and can reload cached devices. It returns device
 * lists for hardware, for system information and for non-functional hardware.
 */
using System.Collections.Generic;


namespace meldanix.helpers.externalinterfaces
{
    public interface EnumerationManagerInterface
    {
        void ConnectAndEnumerate(asapi.DeviceCapability devCap);

        void ReloadCachedDevices();

        List<asapi.Device> GetHardwareDevices();

        List<asapi.Device> GetSysInfoDevices();

        List<asapi.Device> GetNonFunctionalHardwareDevices();
    }
}
