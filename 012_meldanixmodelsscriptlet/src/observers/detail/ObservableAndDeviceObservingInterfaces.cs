using asapi;

namespace meldanix.models.scriptlet.observers.detail
{
	// Delegates that allow the observers to observe the device for new, removed and changed properties
	public delegate void PropertyAddedDelegate(Device device, DeviceProperty newProperty);
	/// <summary>
	/// Removal passes the property being removed; addition and change pass the new one.
	/// </summary>
	public delegate void PropertyRemovedDelegate(Device device, DeviceProperty property);
	public delegate void PropertyChangedDelegate(Device device, DeviceProperty newProperty);
}
