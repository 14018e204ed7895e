namespace meldanix.models.sysinfo.log
{
	using System.Diagnostics;

	using asapi;

	using meldanix.models.script;
	using meldanix.models.script.scriptresult;

	/// <summary>
	/// Iterates the passed device for information, including its child
	/// properties (Iterator pattern). When a property is encountered,
	/// HandleDevice is called on the handler, as IteratorForLogHandler.
	/// EndDevice is called on the handler after all properties of the 
	/// device have been passed to the handler.
	/// </summary>
	class SysinfoForLogIterator
	{
		// the handler to which to pass the information acquired from iteration
		private ISysinfoForLogHandler handler;

		public SysinfoForLogIterator(ISysinfoForLogHandler sysinfoForLogHandler)
		{
			this.handler = sysinfoForLogHandler;
		}

		/// <summary>
		/// Walks each child of the root depth first. The root itself is never passed to the
		/// handler.
		/// </summary>
		public void Iterate()
		{
			// Debug.Assert is compiled out of release builds. There a missing root fails with
			// NullReferenceException on firstChild below.
			Debug.Assert(this.handler != null,
				"Can't do the handler was not passed to the constructor");

			Debug.Assert(asapi.asapicsharp.rootDevice() != null,
				"Can't proceed because SYSINFO never returned device");

			asapi.Device rootDevice = asapi.asapicsharp.rootDevice();

			asapi.Device device = rootDevice.firstChild();
			while(device != null)
			{
				this.IterateHelper(device);
				device = rootDevice.nextChild();
			}
		}

		/// <summary>
		/// The order for each device is HandleDevice, then each top property followed by its nested
		/// properties, then EndDevice, and only then the child devices. A device's block is closed
		/// before its children start, so their lines never fall inside it.
		/// </summary>
		private void IterateHelper(Device device)
		{
			this.handler.HandleDevice(device.name(), device);

			for (uint index = 0; index < device.topPropertyCount(); index++)
			{
				asapi.DeviceProperty property = device.topProperty(index);

				this.handler.HandleDeviceProperty(property.localizedName(), property.value().toString());

				this.PropertyIterateHelper(property);
			}
			this.handler.EndDevice();

			for(Device child = device.firstChild(); child != null; child = device.nextChild())
			{
				this.IterateHelper(child);
			}
		}

		private void PropertyIterateHelper(DeviceProperty devProperty)
		{
			for (uint index = 0; index < devProperty.childPropertyCount(); index++)
			{
				// childProperty takes an int, while topProperty takes the uint index directly.
				asapi.DeviceProperty property = devProperty.childProperty((int)index);

				this.handler.HandleDeviceProperty(property.localizedName(), property.value().toString());
				
				this.PropertyIterateHelper(property);
			}
		}
	}
}
