using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.validator;
using meldanix.models.scriptlet.actions;
using asapi;

namespace meldanix.models.scriptlet.observers
{
	/// <summary>
	/// Observer for adding a missing property a particular device.
	/// </summary>
	public class MissingPropertyObserver : asapi.PropertyObserver, Unregisterable
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="device">Device observed for missing properties</param>
		public MissingPropertyObserver(asapi.Device device)
		{
			device_ = device;
		}

		/// <summary>
		/// Adds a delegate to call when a new property is added
		/// to a device.
		/// </summary>
		/// <param name="onAdded">Function to recieve device
		/// and property notifications</param>
		public void AddDelegate(
			observers.detail.PropertyAddedDelegate onAdded)
		{
			// Only one delegate is kept. A later call replaces the earlier one instead of adding
			// to it.
			onAdded_ = onAdded;
		}

		/// <summary>
		/// On creation of a new property calls onAdded_ delegate
		/// </summary>
		/// <param name="device">Device with new property</param>
		/// <param name="property">New Property</param>
		public override void handleNewProperty(asapi.Device device, asapi.DeviceProperty property)
		{
			// Properties that appear before AddDelegate is called are not reported.
			if (onAdded_ != null)
				onAdded_(device, property);
		}

		public override void handlePropertyAboutToBeChanged(asapi.Device device, asapi.DeviceProperty property, asapi.DeviceProperty newProperty)
		{
		}

		public override void handlePropertyAboutToBeRemoved(asapi.Device device, asapi.DeviceProperty property)
		{
		}

		void Unregisterable.unregister()
		{
			asapicsharp.unRegisterPropertyObserver(this);
		}

		private observers.detail.PropertyAddedDelegate onAdded_;
		private asapi.Device device_;
	}
}
