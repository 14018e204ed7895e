using System;
using meldanix.helpers.externalinterfaces;
using asapi;

namespace meldanix.models.scriptlet.observers
{
	/// <summary>
	/// Enumeration observer for new alerts being generated so we can gather
	/// alert infomation for the check.
	/// </summary>
	class EngineAlertObserver : EnumerationObserver, IDisposable
	{
		/// <summary>
		/// Constrctor.
		/// </summary>
		/// <param name="callback">Callback function to be performed when a new alert is generated</param>
		public EngineAlertObserver(ExecuteOperationDelegate callback)
		{
			callback_ = callback;
			// Registration lasts until Dispose. A check that no longer needs alert updates must
			// dispose this observer.
			asapicsharp.registerEnumerationObserver(this);
		}

		//
		// Implementation of EnumerationObserver
		//
		public override void handleAlert(Alert alert)
		{
			// Both a new alert and a removed alert call the same callback with no arguments. The
			// callback must read the current alert state itself because it is not told which alert
			// changed.
			callback_();
		}

		public override void handleAlertAboutToBeRemoved(Alert alert)
		{
		}

		public override void handleAlertRemoved(Alert alert)
		{
			callback_();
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

		public override void handleDeviceEnumerationCompleted(string module, uint devicesEnumerated, double seconds)
		{
		}

		public override void handleDeviceEnumerationFailed(string module, string details, double seconds)
		{
		}

		//
		// IDisposable implementation.
		//
		void IDisposable.Dispose()
		{
			// Disposing is the only way this observer stops getting engine notifications.
			asapicsharp.unregisterEnumerationObserver(this);
		}

		private ExecuteOperationDelegate callback_;
	}
}
