/*
 * Passes change and removal events to the delegates given at construction. Each is called only
 * when that delegate is not null and scriptlet evaluations are enabled. New-property and
 * about-to-change events are ignored.
 */
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.observers.detail;

namespace meldanix.models.scriptlet.observers
{
    public class PropertyObserver : asapi.PropertyObserver, Unregisterable
    {
        asapi.Device device_;
        asapi.DeviceProperty property_;
        PropertyChangedDelegate onChanged_;
        PropertyRemovedDelegate onRemoved_;

        public PropertyObserver(asapi.Device device, asapi.DeviceProperty property, PropertyChangedDelegate onChanged,
            PropertyRemovedDelegate onRemoved)
        {
            device_ = device;
            property_ = property;
            onChanged_ = onChanged;
            onRemoved_ = onRemoved;
        }
        
        public override void handleNewProperty(asapi.Device device, asapi.DeviceProperty property)
        {
        }

        public override void handlePropertyAboutToBeChanged(asapi.Device device, asapi.DeviceProperty oldProperty, asapi.DeviceProperty newProperty)
        {
        }

        public override void handlePropertyChanged(asapi.Device device, asapi.DeviceProperty newProperty)
        {
            // Passes the device from the event, not the stored device_, and only the new property
            // value.
            if( onChanged_ != null && ScriptletController.AreScriptletEvaluationsEnabled() ) { onChanged_( device, newProperty ); }
        }

        public override void handlePropertyAboutToBeRemoved(asapi.Device device, asapi.DeviceProperty property)
        {
            if (onRemoved_ != null && ScriptletController.AreScriptletEvaluationsEnabled()) { onRemoved_(device, property); }
        }

        /// <summary>
        /// Removes this observer both from the global asapicsharp registration and from the
        /// property it was constructed with, in that order.
        /// </summary>
        public void unregister()
        {
            asapi.asapicsharp.unRegisterPropertyObserver(this);
            property_.unRegisterObserver( this );
        }
    }
}
