/*
 * Watches one Device. When that device is removed while scriptlet evaluations are enabled, it
 * unregisters itself from the device and then calls the reset delegate. Every other notification
 * is ignored. Registration happens in the constructor, and unregister can also be called through
 * Unregisterable to detach early.
 */
using asapi;
using log4net;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.observers
{
    /// <summary>
    /// This class shares its simple name with the asapi base type, so the base type is written
    /// fully qualified.
    /// </summary>
    internal class DeviceObserver : asapi.DeviceObserver, Unregisterable
    {
        private Device device_;
        private ExecuteOperationDelegate resetFunction_;

        public DeviceObserver(Device d, ExecuteOperationDelegate resetFunction)
        {
            device_ = d;
            resetFunction_ = resetFunction;

            d.registerObserver(this);
        }

        override public void handleDeviceAboutToBeRemoved(Device device) { }

        override public void handleDevicePropertyChanged(Device device, string propertyKey) { }

        override public void handleDeviceRemoved(Device device)
        {
            if (ScriptletController.AreScriptletEvaluationsEnabled())
            {
                // Unregistering first means the observer is already detached when resetFunction_
                // runs. While evaluations are disabled, the observer stays registered and nothing
                // resets.
                this.unregister();
                resetFunction_();
            }
        }

        override public void handleNewProperty(Device device, DeviceProperty property) { }

        override public void handlePropertyAboutToBeChanged(Device device, DeviceProperty property, DeviceProperty newProperty) { }

        override public void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property) { }

        override public void handlePropertyChanged(Device device, DeviceProperty newProperty) { }

        public void unregister()
        {
            device_.unRegisterObserver(this);
        }
    }
}
