/*
 * Relays device enumeration events to caller-supplied delegates. The constructor registers the
 * instance globally with asapicsharp, and the new-device, about-to-be-removed and removed handlers
 * pass the device straight to the matching delegate. Alerts, property changes and enumeration
 * results are ignored. Disposing unregisters the instance, and only then do the delegates stop
 * being called.
 */
using System;
using meldanix.helpers.externalinterfaces;
using log4net;
using meldanix.models.scriptlet.validator;
using meldanix.models.scriptlet.actions;

using asapi;


namespace meldanix.models.scriptlet.observers
{
	class AddDeviceObserver : EnumerationObserver, IDisposable
	{
		public delegate void DeviceAddedDelegate(Device d);
		public delegate void DeviceRemovedDelegate(Device d);

		public AddDeviceObserver(DeviceAddedDelegate onAdded, DeviceRemovedDelegate onAboutToBeRemoved, DeviceRemovedDelegate onRemoved)
		{
			onAdded_ = onAdded;
			onAboutToBeRemoved_ = onAboutToBeRemoved;
			onRemoved_ = onRemoved;
			// Registration comes after the delegates are stored, so an event that arrives at once
			// finds them set. The handlers call them without a null check, so none of the three
			// may be null.
			asapicsharp.registerEnumerationObserver(this);
		}

		public override void handleAlert(Alert alert)
		{
		}

		public override void handleDeviceAboutToBeRemoved(Device device)
		{
			onAboutToBeRemoved_(device);
		}

		public override void handleDeviceRemoved(Device device)
		{
			onRemoved_(device);
		}

		public override void handleNewDevice(Device device)
		{
			onAdded_(device);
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


		/// <summary>
		/// Explicit implementation: Dispose is reached only through an IDisposable reference or a
		/// using block.
		/// </summary>
		void IDisposable.Dispose()
		{
			asapicsharp.unregisterEnumerationObserver(this);
		}

		private DeviceAddedDelegate onAdded_;
		private DeviceRemovedDelegate onAboutToBeRemoved_;
		private DeviceRemovedDelegate onRemoved_;
	}


}
