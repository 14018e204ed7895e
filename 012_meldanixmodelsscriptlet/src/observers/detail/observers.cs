/*
 * Declares callbacks for a device property being added, changed or removed, each given the device
 * and the property, plus one for a finished script.
 */
using asapi;

namespace meldanix.models.scriptlet.observers.detail
{
    public delegate void PropertyAddedDelegate(
        Device device,
        DeviceProperty newProperty);

    public delegate void PropertyChangedDelegate(
        Device device,
        DeviceProperty newProperty);

    public delegate void PropertyRemovedDelegate(
        Device device,
        DeviceProperty property);
}

namespace meldanix.models.scriptlet.observers
{
    public delegate void ScriptFinishedDelegate(Script script);
}
