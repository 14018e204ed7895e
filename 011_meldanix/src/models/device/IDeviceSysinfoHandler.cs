namespace meldanix.models.device
{
    /// <summary>
    /// OnDevice and OnExitDevice bracket a device, and OnProperty and OnExitProperty bracket a
    /// property inside it. Every callback except AddVersion returns a bool to the caller.
    /// </summary>
    internal interface IDeviceSysinfoHandler
    {

        /// <summary>
        /// called when we enter a new device
        /// </summary>
        bool OnDevice(string deviceName, string deviceGuid, string icon);

        /// <summary>
        /// Called when we are done with the current device
        /// </summary>
        bool OnExitDevice();

        /// <summary>
        /// Called when we need to process a property, note that depending
        /// on how version level methods are implemented this may or 
        /// may not be called versus AddVersion
        /// </summary>
        bool OnProperty(string key, string value);

        /// <summary>
        /// Called when we are done with a property
        /// </summary>
        bool OnExitProperty();

        /// <summary>
        /// Called when we need to handle a version level property
        /// </summary>
        void AddVersion();
    }
}
