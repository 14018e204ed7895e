/*
 * Calls a single callback whenever an alert is added or removed, provided scriptlet evaluations
 * are enabled at that moment. The observer registers itself with asapicsharp in its constructor
 * and stays registered until it is disposed. Device, property and enumeration events are ignored.
 */
using System;
using asapi;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet.observers
{
    class EngineAlertObserver : asapi.EnumerationObserver, IDisposable
    {
        public EngineAlertObserver(ExecuteOperationDelegate callback)
        {
            // callback_ is assigned before registering, so any alert delivered once registration
            // is done finds it set.
            callback_ = callback;
            asapicsharp.registerEnumerationObserver(this);
        }

        /// <summary>
        /// The alert itself is not passed on; the callback only learns that the alerts changed.
        /// </summary>
        public override void handleAlert(Alert alert)
        {
            if (ScriptletController.AreScriptletEvaluationsEnabled())
            {
                callback_();
            }
        }

        public override void handleAlertAboutToBeRemoved(Alert alert)
        {
        }

        public override void handleAlertRemoved(Alert alert)
        {
            if (ScriptletController.AreScriptletEvaluationsEnabled())
            {
                callback_();
            }
        }

        public override void handleDeviceAboutToBeRemoved(Device device)
        {
        }

        public override void handleNewDevice(Device device)
        {
        }

        public override void handleNewProperty(Device device, DeviceProperty property)
        {
        }

        public override void handlePropertyAboutToBeChanged(Device device, DeviceProperty oldProperty, DeviceProperty newProperty)
        {
        }

        public override void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property)
        {
        }

        public override void handlePropertyChanged(Device device, DeviceProperty newProperty)
        {
        }

        public override void handleTestEnumerationCompleted(string module, uint testsEnumerated, double seconds)
        {
        }

        public override void handleTestEnumerationFailed(string module, string details, double seconds)
        {
        }

        //Device Enumeration does not really make sense for a scriptlet, why would a Device's Enumeration want to
        //call other scriptlets?
        public override void handleDeviceEnumerationCompleted(string module, uint devicesEnumerated, double seconds)
        {
        }
        public override void handleDeviceEnumerationFailed(string module, string details, double seconds)
        {
        }

        ExecuteOperationDelegate callback_;

        /// <summary>
        /// Implemented explicitly, so callers must go through IDisposable, for example with a using
        /// block, to unregister.
        /// </summary>
        void IDisposable.Dispose()
        {
            asapicsharp.unregisterEnumerationObserver(this);
        }
    }
}
