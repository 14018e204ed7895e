/*
 * Builds one section of a system-information page from an XML node. It reads a localized title and
 * an optional image name, then walks the child nodes. Each "device" node's test attribute becomes
 * a capability, and every device from asapicsharp that has it is collected. Each "include" node is
 * expanded in place through the includes provider. Devices are deduplicated by guid across the
 * whole section, included blocks too. CallHandler later replays the result to a page handler, and
 * HasContent tells whether the section is worth emitting.
 */
using System;
using System.Collections.Generic;
using System.Text;
using log4net;
using asapi;
using System.Xml;
using meldanix.models.properties;

namespace meldanix.models.sysinfo.page
{
    // A non-leaf item in the page? This would be things like
    // <device> <device>
    // or
    // <include> <include>
    // ie: the section contains a list of sections/includes (and also devices)
    class SysinfoPageSection : ISysinfoPageItem
    {
        private List<SysinfoPageDevice> devices;
        /// <summary>
        /// Guids of devices already kept; a device matched by several device nodes or included
        /// blocks is added once.
        /// </summary>
        private List<String> deviceGuids;
        private String title = "";
        private String imageName = "";
        /// <summary>
        /// Raw constructor flag; callers read it through IncludeEmptyItems, which also requires a
        /// non-empty title.
        /// </summary>
        private bool m_bIncludeEmptyItems;
        private log4net.ILog LOG = LogManager.GetLogger(typeof(meldanix.models.sysinfo.page.SysinfoPageSection));

        public SysinfoPageSection()
        {
            devices = new List<SysinfoPageDevice>();
            deviceGuids = new List<String>();
        }

        public SysinfoPageSection(XmlNode sectionNode, SysinfoIncludesProvider includesProvider, bool includeEmptyItems)
            : this()
        { 
            m_bIncludeEmptyItems = includeEmptyItems;

            // A missing title throws, so the section is never built half-initialized.
            if (sectionNode.Attributes["title"] != null)
            {
                // Note that title attribute of each section is used a key in configuration_*.properties files
                // and displayed to the user in *.xml.tmpl files. That's why we use
                // Localization.GetString method to convert title attribute into the localized version of itself.
                title = Localization.GetString(sectionNode.Attributes["title"].Value);
            }
            else
                throw new ApplicationException("all subsections require a 'title' attribute");

            if (sectionNode.Attributes["image"] != null)
                imageName = sectionNode.Attributes["image"].Value;

            // Gets the raw flag, not the IncludeEmptyItems property, so device filtering ignores
            // the title check.
            ProcessNodesFrom(sectionNode, includesProvider, includeEmptyItems);
        }

        private void ProcessNodesFrom(XmlNode sectionNode, SysinfoIncludesProvider includesProvider, bool IncludeEmptyItems) 
        {
            foreach (XmlNode childNode in sectionNode.ChildNodes)
            {
                if (childNode.Name.Equals("device"))
                {
                    DeviceCapability capability;
                    if (childNode.Attributes["test"] != null)
                        capability = new DeviceCapability(childNode.Attributes["test"].Value);
                    else
                        throw new ApplicationException("device node must have a test attribute defined.");

                    // A test string that parses to the INVALID capability throws.
                    if (capability.operatorEquals(DeviceCapability.INVALID())) 
                        throw new ApplicationException("The following capability test is invalid: " + childNode.Attributes["test"].Value);

                    LOG.Debug("Looking for devices containing capability " + this.title + " displayed as " + imageName);
                    // Every device node scans every device, so the work is device nodes times
                    // device count.
                    for (uint device_index = 0; device_index < asapicsharp.deviceCount(); device_index++)
                    {
                        Device device = asapicsharp.deviceByIndex(device_index);
                        if (device.capabilities().isCapable(capability) && !deviceGuids.Contains(device.guid()))
                        {
                            SysinfoPageDevice pageDevice = new SysinfoPageDevice(childNode, device, includesProvider);
                            // The guid is recorded only when the device is kept. A device skipped
                            // here as empty can still be added by a later device node whose
                            // template gives it content.
                            if (pageDevice.HasPropertiesOrSubDevices() || IncludeEmptyItems)
                            {
                                deviceGuids.Add(device.guid());
                                devices.Add(pageDevice);
                            }
                        }
                    }
                }
                else if (childNode.Name.Equals("include"))
                {
                    if (childNode.Attributes["id"] == null)
                        throw new ApplicationException("include node must have id attribute defined");

                    // The included block's children are handled as if inline, sharing the same
                    // devices and deviceGuids lists.
                    XmlNode includedNode = includesProvider.GetIncludeBlockById(childNode.Attributes["id"].Value);
                    ProcessNodesFrom(includedNode, includesProvider, IncludeEmptyItems);
                }
            }
        }
        
        public bool HasContent()
        {
            // With no devices, flag true and title "Disks" gives true; flag true with an empty
            // title gives false.
            return (devices.Count > 0 || IncludeEmptyItems);
        }

        public bool IncludeEmptyItems {
            get
            {
                return (m_bIncludeEmptyItems && !String.IsNullOrEmpty(title));
            }
        }

        public void CallHandler(ISysinfoPageHandler sysinfoPageHandler)
        {
            // The section, then each of its devices, then the section's end.
            sysinfoPageHandler.HandleSection(title, imageName);
            // Devices come in discovery order: first by device node order, then by device index.
            foreach (SysinfoPageDevice device in devices)
            {
                device.CallHandler(sysinfoPageHandler);
            }
            sysinfoPageHandler.EndSection();
        }

    }
}
