/*
 * Builds the page-item tree for one device from an XML node and replays it to a page handler. The
 * constructor reads the header attributes, then walks the node's children against a flattened key
 * lookup of the device's properties. Property nodes become SysinfoPageProperty items. Capability
 * nodes create nested SysinfoPageDevice instances for matching devices, and include nodes splice
 * in a block from the includes provider. CallHandler later emits everything in the order it was
 * collected.
 */
using asapi;
using log4net;
using System;

using System.Collections.Generic;
using System.Xml;
using meldanix.models.properties;

namespace meldanix.models.sysinfo.page
{
    class SysinfoPageDevice : ISysinfoPageItem
    {
        /// <summary>
        /// Set only when the header attribute matches; it makes CallHandler bracket the items with
        /// HandleDevice and EndDevice.
        /// </summary>
        private Boolean showHeader = false;
        private ILog LOG = LogManager.GetLogger(typeof(SysinfoPageDevice));
        private String title = "";
        /// <summary>
        /// Holds properties and sub-devices in XML document order, which is the order CallHandler
        /// emits them.
        /// </summary>
        private List<ISysinfoPageItem> subItems = new List<ISysinfoPageItem>();

        public SysinfoPageDevice(XmlNode deviceNode, Device device, SysinfoIncludesProvider includesProvider)
        {
            HandleDeviceNode(deviceNode, device, includesProvider);
        }

        /// <summary>
        /// Only collected items count, so a device whose node matched nothing is empty even if it
        /// would show a header.
        /// </summary>
        public bool HasPropertiesOrSubDevices()
        {
            return subItems.Count > 0;
        }
        /// <summary>
        /// Walks the property tree depth-first; on a duplicate key the first entry is kept and the
        /// clash is logged, but the duplicate's children are still visited.
        /// </summary>
        private void AddPropertiesRecursively(Dictionary<String, DeviceProperty> dict, DeviceProperty dp)
        {
            if (!dict.ContainsKey(dp.key()))
            {
                dict.Add(dp.key(), dp);
            }
            else
            {
                LOG.Fatal(meldanix.apps.diskutilityapp.bs.dcn() + dp.key());
            }
            uint childCount = dp.childPropertyCount();
            for (uint i = 0; i < childCount; i++)
            {
                this.AddPropertiesRecursively(dict, dp.childProperty((int)i));
            }
        }

        /// <summary>
        /// Every top-level property and all its descendants go into one key lookup, so XML can name
        /// nested properties directly.
        /// </summary>
        private Dictionary<String, DeviceProperty> GetDevicePropertiesDictionary(Device device)
        {
            Dictionary<String, DeviceProperty> dic = new Dictionary<String, DeviceProperty>();
            uint propertyCount = device.topPropertyCount();
            for (uint i = 0; i < propertyCount; i++)
            {
                DeviceProperty dp = device.topProperty(i);
                 AddPropertiesRecursively(dic, dp);
            }
            return dic;
        }

        private void HandleDeviceNode(XmlNode deviceNode, Device device, SysinfoIncludesProvider includesProvider)
        {
            LOG.Debug(meldanix.apps.diskutilityapp.bs.dck() + device.name() + meldanix.apps.diskutilityapp.bs.dcl() + device.deviceType().localizedDescription());

            // Both checks are needed because the attribute may be absent; the title comes from the
            // localized attribute when present, otherwise from the device name.
            if (deviceNode.Attributes[meldanix.apps.diskutilityapp.bs.dcm()] != null)
                if (deviceNode.Attributes[meldanix.apps.diskutilityapp.bs.dcm()].Value == meldanix.apps.diskutilityapp.bs.mh())
                {
                    if (deviceNode.Attributes[meldanix.apps.diskutilityapp.bs.ov()] != null)
                        title = Localization.GetString(deviceNode.Attributes[meldanix.apps.diskutilityapp.bs.ov()].Value);
                    else
                        title = device.name();

                    showHeader = true;
                }
            ProcessNodesFrom(deviceNode, device, includesProvider);
        }

        private void ProcessNodesFrom(XmlNode nodeIn, Device deviceIn, SysinfoIncludesProvider includesProvider)
        {
            // Rebuilt on every call, including each recursive call for an include block.
            Dictionary<String, DeviceProperty> dict = this.GetDevicePropertiesDictionary(deviceIn);
            foreach (XmlNode node in nodeIn.ChildNodes)
            {
                if (node.Name == meldanix.apps.diskutilityapp.bs.afe())
                {
                    // A missing key attribute, a key not in the dictionary, or a failing value
                    // conversion all end here, and the property is silently left out.
                    try
                    {
                        DeviceProperty property = dict[node.Attributes[meldanix.apps.diskutilityapp.bs.mt()].Value];
                        SysinfoPageProperty sysinfoProperty = new SysinfoPageProperty(property.localizedName(), property.value().toString());
                        this.subItems.Add(sysinfoProperty);
                    }
                    catch
                    {
                    }
                }
                else if (node.Name == meldanix.apps.diskutilityapp.bs.nc())
                {
                    // A missing capability attribute or one that parses to INVALID throws, which
                    // aborts building the whole page.
                    DeviceCapability capForSearch;
                    if (node.Attributes[meldanix.apps.diskutilityapp.bs.ng()] != null)
                        capForSearch = new DeviceCapability(node.Attributes[meldanix.apps.diskutilityapp.bs.ng()].Value);
                    else
                        throw new ApplicationException(meldanix.apps.diskutilityapp.bs.dbz());
                    if (capForSearch.operatorEquals(DeviceCapability.INVALID()))
                        throw new ApplicationException(meldanix.apps.diskutilityapp.bs.dci() + node.Attributes[meldanix.apps.diskutilityapp.bs.ng()].Value);
                    // When this attribute equals the bs.mk() value, every device in the system is
                    // searched by capability instead of this device's children, and continue skips
                    // the child search.
                    if ((node.Attributes[meldanix.apps.diskutilityapp.bs.dcj()] != null) &&
                        (node.Attributes[meldanix.apps.diskutilityapp.bs.dcj()].Value == meldanix.apps.diskutilityapp.bs.mk()))
                    {
                        for (uint i = 0; i < asapi.asapicsharp.deviceCount(); ++i)
                        {
                            Device device = asapi.asapicsharp.deviceByIndex(i);
                            if (device.capabilities().isCapable(capForSearch))
                            {
                                // The same node is reused, so its header attributes and children
                                // apply to each matching device separately.
                                SysinfoPageDevice subDevice = new SysinfoPageDevice(node, device, includesProvider);
                                if (subDevice.HasPropertiesOrSubDevices())
                                {
                                    this.subItems.Add(subDevice);
                                }
                            }


                        }
                        continue;
                    }

                    // Otherwise only direct children whose device type equals the capability
                    // match; the loop ends when nextChild returns null.
                    for (Device device = deviceIn.firstChild(); device != null; device = deviceIn.nextChild())
                    {
                        if (device.deviceType().operatorEquals(capForSearch))
                        {
                            SysinfoPageDevice subDevice = new SysinfoPageDevice(node, device, includesProvider);
                            if(subDevice.HasPropertiesOrSubDevices())
                            {
                                this.subItems.Add(subDevice);
                            }
                        }
                    }
                }
                else if (node.Name == meldanix.apps.diskutilityapp.bs.afg())
                {
                    // An include without its id attribute throws; the included block is processed
                    // against this same device, with a fresh property dictionary.
                    if (node.Attributes[meldanix.apps.diskutilityapp.bs.afh()] == null)
                        throw new ApplicationException(meldanix.apps.diskutilityapp.bs.dcd());
                    XmlNode incl = includesProvider.GetIncludeBlockById(node.Attributes[meldanix.apps.diskutilityapp.bs.afh()].Value);

                    ProcessNodesFrom(incl, deviceIn, includesProvider);
                }
            }
        }

        /// <summary>
        /// The device's header (only when it is shown), then its properties and sub-devices in
        /// order, then the header's end.
        /// </summary>
        public void CallHandler(ISysinfoPageHandler sysinfoPageHandler)
        {
            // Nested devices with headers produce nested HandleDevice/EndDevice pairs inside this
            // one.
            if (showHeader)
            {
                sysinfoPageHandler.HandleDevice(title);
            }
            foreach (ISysinfoPageItem item in subItems)
            {
                item.CallHandler(sysinfoPageHandler);
            }
            if (showHeader)
            {
                sysinfoPageHandler.EndDevice();
            }
        }
    }
}
