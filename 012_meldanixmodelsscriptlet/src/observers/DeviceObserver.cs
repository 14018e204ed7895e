/*
 * Watches one device, registering itself on that device in the constructor. When the device is
 * removed, it detaches itself and runs the reset function; every other event is ignored.
 */
namespace meldanix.models.scriptlet.observers
{
	class DeviceObserver : asapi.DeviceObserver, Unregisterable
	{
		public DeviceObserver( asapi.Device d, meldanix.helpers.externalinterfaces.ExecuteOperationDelegate resetFunction)
			{
				device_ = d;
				resetFunction_ = resetFunction;
				d.registerObserver(this);
			}
		
		public override void handleDeviceAboutToBeRemoved (asapi.Device device)
			{
			}
		
		public override void handleDevicePropertyChanged (asapi.Device device, string propertyKey)
			{
			}
		
		public override void handleDeviceRemoved (asapi.Device device)
			{
				// Detaching first means the reset function runs with this observer no longer
				// registered on the removed device.
				unregister();
				resetFunction_();
			}

		public override void handleNewProperty(asapi.Device device, asapi.DeviceProperty property)
		{
		}

		public override void handlePropertyAboutToBeChanged(asapi.Device device, asapi.DeviceProperty property, asapi.DeviceProperty newProperty)
		{
		}

		public override void handlePropertyAboutToBeRemoved(asapi.Device device, asapi.DeviceProperty property)
		{
		}

		public override void handlePropertyChanged(asapi.Device device, asapi.DeviceProperty newProperty)
		{
		}

		/// <summary>
		/// Detaches from the device stored at construction, not from the one passed to a handler.
		/// </summary>
		public void unregister()
			{
				device_.unRegisterObserver(this);
			}
		
		private asapi.Device device_;
		private meldanix.helpers.externalinterfaces.ExecuteOperationDelegate resetFunction_;
	}
}
