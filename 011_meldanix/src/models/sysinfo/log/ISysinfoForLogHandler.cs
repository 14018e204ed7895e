using asapi;

namespace meldanix.models.sysinfo.log
{
    /// <summary>
    /// Calls come as nested pairs, with HandleDevice and EndDevice around each HandleDeviceProperty
    /// and EndDeviceProperty pair.
    /// </summary>
    internal interface ISysinfoForLogHandler
    {
        /// <summary>
        /// Method called when handler arrives at a new device.
        /// </summary>
        void HandleDevice(string name, Device device);
        
        /// <summary>
        /// Method called to notify handler that it is out of a device.
        /// </summary>
        void EndDevice();

        /// <summary>
        /// Method called when handler arrives at a new device property
        /// </summary>
        void HandleDeviceProperty(string key, string value);

        /// <summary>
        /// Method called when Handler is out of a device property.
        /// </summary>
        void EndDeviceProperty();

    }
}
