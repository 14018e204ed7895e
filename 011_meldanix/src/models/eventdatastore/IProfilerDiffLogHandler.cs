using System.Collections.Generic;

using asapi;

namespace meldanix.models.eventdatastore
{
    /// <summary>
    /// The interface for a class to handle profiler diff logs. A profiler diff log is simply a log of diffs: devices that are profiled, have been
    /// either added or removed, with information on how they have changed.
    /// </summary>
    public interface IProfilerDiffLogHandler
    {
        /// <summary>
        /// The method that is called when the next device in the log is encountered.
        /// </summary>
        /// <param name="changeType">What kind of change has taken palce.</param>
        /// <param name="deviceTypeName">The name of the device type.</param>
        /// <param name="deviceName">The name of the device.</param>
        /// <param name="properties">The properties of the device.</param>
        void HandleChange(string changeType, string deviceTypeName, string deviceName, Dictionary<string, string> properties);

        /// <summary>
        /// The method called to handle a change in a single property of a device.
        /// </summary>
        /// <param name="propertyKey">The key of the property whose value has been changed.</param>
        /// <param name="propertyName">The name of the property that has changed.</param>
        /// <param name="oldProperty">The old value of that property.</param>
        /// <param name="newProperty">The new value of that property.</param>
        void HandlePropertyChange(string propertyKey, string propertyName, Value oldProperty, Value newProperty);

        /// <summary>
        /// The handler's method that is called after all entries in the log are handled.
        /// </summary>
        void Finished();
    }
}
