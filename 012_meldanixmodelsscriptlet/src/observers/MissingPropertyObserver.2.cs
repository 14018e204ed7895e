/*
 * Forwards new-property notifications to a single PropertyAddedDelegate, but only when one has
 * been set and scriptlet evaluations are enabled. Change and removal events are ignored.
 */
using asapi;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.observers.detail;

namespace meldanix.models.scriptlet.observers
{
    public class MissingPropertyObserver : asapi.PropertyObserver, Unregisterable
    {
        PropertyAddedDelegate onAdded_;
        Device device_;

        public MissingPropertyObserver(Device device)
        {
            device_ = device;
        }

        /// <summary>
        /// Replaces any earlier delegate rather than adding to it. Until this is called, new
        /// properties are dropped.
        /// </summary>
        public void AddDelegate( PropertyAddedDelegate onAdded )
        {
            onAdded_ = onAdded;
        }

        public override void handleNewProperty(Device device, DeviceProperty property)
        {
            if( onAdded_ != null && ScriptletController.AreScriptletEvaluationsEnabled() ) { onAdded_( device, property ); }
        }

        public override void handlePropertyAboutToBeChanged(Device device, DeviceProperty property, DeviceProperty newProperty)
        {
        }

        public override void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property)
        {
        }

        /// <summary>
        /// Explicit implementation, so it is reachable only through an Unregisterable reference.
        /// </summary>
        void Unregisterable.unregister()
        {
            asapicsharp.unRegisterPropertyObserver( this );   
        }
    }
}
