/*
 * Registers with asapicsharp as an enumeration observer on construction. It forwards only device
 * added, about-to-be-removed and removed notifications to the three delegates it was given. Even
 * these are forwarded only while ScriptletController reports scriptlet evaluations as enabled, and
 * all other notifications are ignored. Dispose is implemented explicitly, so it is reached only
 * through an IDisposable reference, such as a using block, and it unregisters the observer.
 */
using asapi;
using System;

namespace meldanix.models.scriptlet.observers
{
    internal class AddDeviceObserver : EnumerationObserver, IDisposable
    {
        public delegate void DeviceAddedDelegate(Device d);
        public delegate void DeviceRemovedDelegate(Device d);

        private DeviceAddedDelegate onAdded_;
        private DeviceRemovedDelegate onAboutToBeRemoved_;
        private DeviceRemovedDelegate onRemoved_;

        public AddDeviceObserver(DeviceAddedDelegate onAdded, DeviceRemovedDelegate onAboutToBeRemoved, DeviceRemovedDelegate onRemoved)
        {
            onAdded_ = onAdded;
            onAboutToBeRemoved_ = onAboutToBeRemoved;
            onRemoved_ = onRemoved;

            // Registration comes after the delegates are stored, so a notification arriving at
            // once already finds them set.
            asapicsharp.registerEnumerationObserver(this);
        }

        override public void handleAlert(Alert alert) { }

        override public void handleDeviceAboutToBeRemoved(Device device)
        {
            // Notifications received while evaluations are disabled are dropped, not queued for
            // later.
            if (ScriptletController.AreScriptletEvaluationsEnabled())
            {
                onAboutToBeRemoved_(device);
            }
        }

        override public void handleDeviceRemoved(Device device)
        {
            if (ScriptletController.AreScriptletEvaluationsEnabled())
            {
                onRemoved_(device);
            }
        }

        override public void handleNewDevice(Device device)
        {
            if (ScriptletController.AreScriptletEvaluationsEnabled())
            {
                onAdded_(device);
            }
        }

        /// <summary>
        /// Property changes and enumeration progress or failure have no effect on this observer.
        /// </summary>
        override public void handleNewProperty(Device device, DeviceProperty property) { }

        override public void handlePropertyAboutToBeChanged(Device device, DeviceProperty oldProperty, DeviceProperty newProperty) { }

        override public void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property) { }

        override public void handlePropertyChanged(Device device, DeviceProperty newProperty) { }

        override public void handleTestEnumerationCompleted(string module, uint testsEnumerated, double seconds) { }

        override public void handleTestEnumerationFailed(string module, string details, double seconds) { }

        override public void handleDeviceEnumerationCompleted(string module, uint devicesEnumerated, double seconds) { }

        override public void handleDeviceEnumerationFailed(string module, string details, double seconds) { }

        void IDisposable.Dispose()
        {
            asapicsharp.unregisterEnumerationObserver(this);
        }
    }
}
