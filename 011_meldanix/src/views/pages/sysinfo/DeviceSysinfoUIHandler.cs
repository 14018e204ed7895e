namespace meldanix.views.pages.sysinfo
{
    using meldanix.models.device;
    using meldanix.models.properties;
    using meldanix.views.custom.controls;

    /// <summary>
    /// Shows a device's system information in a DeviceSysinfoTable: hands each callback of the
    /// iteration to the table, with the device's icon loaded by name (48 pixels for the first
    /// device, which heads the table, 16 for the devices within it).
    /// </summary>
    internal class DeviceSysinfoUIHandler : IDeviceSysinfoHandler
    {
        private readonly DeviceSysinfoTable table;
        private bool headerShown;

        public DeviceSysinfoUIHandler(DeviceSysinfoTable table)
        {
            this.table = table;
        }

        public bool OnDevice(string deviceName, string deviceGuid, string icon)
        {
            bool first = !headerShown;
            headerShown = true;
            return table.OnDevice(deviceName, deviceGuid, first ? ImageManager.GetImage48(icon) : ImageManager.GetImage16(icon));
        }

        public bool OnExitDevice()
        {
            return table.OnExitDevice();
        }

        public bool OnProperty(string key, string value)
        {
            return table.OnProperty(key, value);
        }

        public bool OnExitProperty()
        {
            return table.OnExitProperty();
        }

        public void AddVersion()
        {
            table.AddVersion();
        }
    }
}
