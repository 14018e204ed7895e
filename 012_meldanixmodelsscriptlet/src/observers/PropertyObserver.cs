using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.validator;
using meldanix.models.scriptlet.actions;
using asapi;

namespace meldanix.models.scriptlet.observers
{
	/// <summary>
	/// Observes the property on a device
	/// it calls the specified delegate when a change is made.
	/// </summary>
	public class PropertyObserver : asapi.PropertyObserver, Unregisterable
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="device">Device property belongs to</param>
		/// <param name="property">property to observe</param>
		/// <param name="onChanged">Called when the observed property changes</param>
		/// <param name="onRemoved">Called when the observed property is removed</param>
		public PropertyObserver(asapi.Device device, asapi.DeviceProperty property,
			observers.detail.PropertyChangedDelegate onChanged,
			observers.detail.PropertyRemovedDelegate onRemoved )
		{
			// The device is kept for the lifetime of the observer. Notifications pass their own
			// device argument to the delegates.
			device_ = device;
			property_ = property;
			onChanged_ = onChanged;
			onRemoved_ = onRemoved;
		}

		/// <summary>
		/// Creation of a new property
		/// </summary>
		/// <param name="device">Device property is added to</param>
		/// <param name="property">new property</param>
		public override void handleNewProperty(asapi.Device device, asapi.DeviceProperty property)
		{
		}

		/// <summary>
		/// This is not being used.
		/// </summary>
		public override void handlePropertyAboutToBeChanged(asapi.Device device, asapi.DeviceProperty oldProperty, asapi.DeviceProperty newProperty)
		{
		}

		/// <summary>
		/// Property has changed. Calls the onChanged_ delegate.
		/// </summary>
		/// <param name="device">Device with in the changed</param>
		/// <param name="newProperty">The property that changed</param>
		public override void handlePropertyChanged(asapi.Device device, asapi.DeviceProperty newProperty)
		{
			// Both delegates are optional. A null delegate turns the matching notification into a
			// no-op.
			if (onChanged_ != null)
				onChanged_(device, newProperty);
		}

		/// <summary>
		/// The property has been removed from the device. Calls
		/// the onRemoved_ delegate.
		/// </summary>
		/// <param name="device">device with the property</param>
		/// <param name="property">the property about to be removed</param>
		public override void handlePropertyAboutToBeRemoved(asapi.Device device, asapi.DeviceProperty property)
		{
			// Removal is reported from the about-to-be-removed notification, so the delegate can
			// still read the property before it disappears.
			if( onRemoved_ != null )
				onRemoved_(device, property);
		}

		/// <summary>
		/// Unregisters this observer
		/// </summary>
		public void unregister()
		{
			// unregister ourselves as a device observer and property observer
			asapicsharp.unRegisterPropertyObserver(this);
			// The observer leaves two lists: the global property observer list and the observed
			// property's own list. After both calls, neither route delivers further notifications.
			property_.unRegisterObserver(this);
		}

		private asapi.Device device_;
		private asapi.DeviceProperty property_;
		private observers.detail.PropertyChangedDelegate onChanged_;
		private observers.detail.PropertyRemovedDelegate onRemoved_;
	}
}
