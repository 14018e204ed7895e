using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

using asapi;
using AsapiDeviceCapability = asapi.DeviceCapability;
using AsapiDevice = asapi.Device;

using PelbetecDeviceCapability = pelbetec.DeviceCapability;
using PelbetecDevice = pelbetec.Device;

using meldanix.models.sysinfo.page;

using log4net;
using meldanix.apps.diskutilityapp;

namespace meldanix.models.device
{
	/// <summary>
	/// Helps implment the filtering of device properties based on a filter configuration file.
	/// </summary>
	class DevicePropFilterHelper
	{
		private static ILog LOG = LogManager.GetLogger (typeof (DevicePropFilterHelper));

		private static XmlDocument xmlDocument = null;
		private static String confFile = null;
		
		private XmlNode specificDeviceNode = null;

		private static String dir = "includes\\library\\devices";
		private static String includesFile = "includes\\library\\devices\\devices.inc";
		private static SysinfoIncludesProvider includesProvider = new SysinfoIncludesProvider (includesFile);

		/// <summary>
		/// Constructor - Locates and loads the filter configuration file shared by all instances.
		/// </summary>
		private DevicePropFilterHelper ()
		{
			// The path and the parsed document are static and resolved only on the first
			// construction. Every later helper reuses them, so changes to the file are not seen
			// until the process restarts.
			if (confFile == null)
			{
				confFile = new ResourceBundle (NamespaceAliases.meldanix_diskutility_app.Config.prefixName__disk_utility, new MELDANIXLocale (Language.nil (), asapi.asapicsharp.locale ().customer (), asapi.asapicsharp.locale ().variant ()), NamespaceAliases.meldanix_diskutility_app.Config.moduleId__display, NamespaceAliases.meldanix_diskutility_app.Config.viewId__device_config).getDefaultExistingSearchPath ();

				// An empty search path means no configuration file was found, and construction
				// fails.
				if (confFile == string.Empty)
				{
					throw new System.ApplicationException (Messages.NO_DEVICES_CONFIG_FILE);
				}
			}

			if (xmlDocument == null)
			{	
				xmlDocument = new XmlDocument ();
				xmlDocument.Load (confFile);
			}
		}

		/// <summary>
		/// Constructor - Builds a DevicePropFilterHelper for the device by searching the conf file
		/// for a device node matching the device and building the specificDeviceNode from it.
		/// </summary>
		/// <param name="device">The asapi device object</param>
		public DevicePropFilterHelper (AsapiDevice device) : this ()
		{
			LOG.Debug (Messages.DEVICE_PROP_FILTERING_ENABLED_1 + device.name () + Messages.DEVICE_PROP_FILTERING_ENABLED_2);
			parseConfFile (device, xmlDocument.DocumentElement);
		}
		
		private DevicePropFilterHelper (AsapiDevice child, XmlNode parent)
		{
			parseConfFile (child, parent);
		}

		/// <summary>
		/// Returns a new DevicePropFilterHelper built on a child device.
		/// </summary>
		/// <param name="child">The child device</param>
		/// <returns>A DevicePropFilterHelper built on the child device</returns>
		public DevicePropFilterHelper SubDevicePropFilterHelper (AsapiDevice child)
		{
			// Child devices are searched only inside the parent's flattened node, so child
			// declarations must be nested in the matched parent device. If the parent never
			// matched, the child search gets a null root.
			return new DevicePropFilterHelper (child, specificDeviceNode);
		}

		/// <summary>
		/// Searches a node for a generic device declaration. If it's found, it then searches
		/// the generic node, building the specificDeviceNode from just the specific properties.
		/// </summary>
		/// <param name="device">The device to be searched for in the root node</param>
		/// <param name="root">The root node on which we search for the device node.</param>
		/// <returns>A boolean for completing the recursive search</returns>
		private bool parseConfFile (AsapiDevice device, XmlNode root)
		{
			// If there is no root, then return
			if (root == null) 
			{
				// A null root arrives when the document has no element, when an include block
				// could not be found, or when a parent helper never matched and passed a null
				// specificDeviceNode.
				LOG.Error (Messages.COULD_NOT_LOAD_DEVICES_CONFIG_FILE);
				return false;
			}

			foreach (XmlNode node in root.ChildNodes)
			{
				// If it's a device node, see if it's specific or generic
				if (node.Name == NamespaceAliases.meldanix_disk_utility_app.Policy.tagName___device)
				{
					// INVALID acts as the "no capability parsed yet" sentinel.
					DeviceCapability capability = DeviceCapability.INVALID ();

					// Try to match the capability bit (not required)
					if (node.Attributes != null && node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___hex] != null)
					{
						capability = new DeviceCapability (node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___hex].Value);

						// The order of checks matters: an exact device-type match on the hex value
						// is tried before a capability-bit test with the same value. Both require
						// a value that is not INVALID, so an attribute that parses to INVALID
						// never matches.
						if (capability.operatorNotEquals (DeviceCapability.INVALID ()) &&
							device.deviceType ().operatorEquals (capability))
						{
							// Generic Device type; store specific parts
							specificDeviceNode = node.CloneNode (false);
							AppendChildren (specificDeviceNode, node);
							LOG.Debug (Messages.SLASH + device.name () + Messages.CAPABILITY_MATCH + capability.toString ());
							return true;
						}
						else if (capability.operatorNotEquals (DeviceCapability.INVALID ()) &&
							device.capabilities ().isCapable (capability))
						{
							// Some device with has media capability
							specificDeviceNode = node.CloneNode (false);
							AppendChildren (specificDeviceNode, node);
							LOG.Debug (Messages.SLASH + device.name () + Messages.CAPABILITY_IS + capability.toString () + Messages.CAPABLE_TERMINATING_SEARCH);
							return true;
						}
					}


					// Try to match the possibleCapabilities
					if (node.Attributes != null && node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___possibleCapabilities] != null)
					{
						// possibleCapabilities is only consulted when the hex attribute is absent
						// or did not match. It overwrites the capability parsed from hex.
						capability = new DeviceCapability (node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___possibleCapabilities].Value);

						if (capability.operatorNotEquals (DeviceCapability.INVALID ()) &&
							device.capabilities ().isCapable (capability))
						{
							// Some Device with media capability
							specificDeviceNode = node.CloneNode (false);
							AppendChildren (specificDeviceNode, node);
							LOG.Debug (Messages.SLASH + device.name () + Messages.POSSIBLE_CAPABILITY_MATCH + capability.toString ());
							return true;
						}
					}
				}
				// Else if include statement go try max specific on it
				else if (node.Name == NamespaceAliases.meldanix_disk_utility_app.Policy.tagName___include)
				{
					// Check that we have an idref
					if (node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___idref] == null)
					{
						// An include without an idref aborts construction of the helper with an
						// exception rather than being skipped.
						throw new System.ApplicationException (Messages.INCLUDE_MISSING_IDREF);
					}

					// Find the element
					XmlNode includeBlock = includesProvider.GetIncludeBlockById (node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___idref].Value);

					// Recursive search
					if (parseConfFile (device, includeBlock))
					{
						return true;
					}
				}
			}

			// This is reached when no device node at this level matched. specificDeviceNode is
			// left as it was, so a fresh helper reports DeviceExists and DisplayDevice as false.
			LOG.Error (Messages.SLASH + device.name () + Messages.CAPABILITY_NO_MATCH + device.deviceType ().toString () + Messages.CAPABILITY_POSSIBLE + device.capabilities ().toString () + Messages.NO_DEVICES_MATCH);
			return false;
		}

		/// <summary>
		/// Constructor - Builds a DevicePropFilterHelper for the device by searching the conf file
		/// for a device node matching the device and building the specificDeviceNode from it.
		/// </summary>
		/// <param name="device">The pelbetec device object</param>
		public DevicePropFilterHelper (PelbetecDevice device) : this ()
		{
			LOG.Debug (Messages.DEVICE_PROP_FILTERING_ENABLED_1 + device.name () + Messages.DEVICE_PROP_FILTERING_ENABLED_2);
			parseConfFile (device, xmlDocument.DocumentElement);
		}

		private DevicePropFilterHelper (PelbetecDevice child, XmlNode parent)
		{
			parseConfFile (child, parent);
		}

		/// <summary>
		/// Returns a new DevicePropFilterHelper built on a child device.
		/// </summary>
		/// <param name="child">The child device</param>
		/// <returns>A DevicePropFilterHelper built on the child device</returns>
		public DevicePropFilterHelper SubDevicePropFilterHelper (PelbetecDevice child)
		{
			return new DevicePropFilterHelper (child, specificDeviceNode);
		}

		/// <summary>
		/// Searches a node for a generic device declaration. If it's found, it then searches
		/// the generic node, building the specificDeviceNode from just the specific properties.
		/// </summary>
		/// <param name="device">The device to be searched for in the root node</param>
		/// <param name="root">The root node on which we search for the device node.</param>
		/// <returns>A boolean for completing the recursive search</returns>
		private bool parseConfFile (PelbetecDevice device, XmlNode root)
		{
			// If there is no root, then return
			if (root == null) 
			{
				LOG.Error (Messages.COULD_NOT_LOAD_DEVICES_CONFIG_FILE);
				return false;
			}

			foreach (XmlNode node in root.ChildNodes)
			{
				// If it's a device node, see if it's specific or generic
				if (node.Name == NamespaceAliases.meldanix_disk_utility_app.Policy.tagName___device)
				{
					PelbetecDeviceCapability capability = PelbetecDeviceCapability.INVALID ();

					// Try to match the capability bit (not required)
					if (node.Attributes != null && node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___hex] != null)
					{
						capability = new PelbetecDeviceCapability (node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___hex].Value);

						if (capability.operatorNotEquals (PelbetecDeviceCapability.INVALID ()) &&
							device.deviceType ().operatorEquals (capability))
						{
							// Generic Device type; store specific parts
							specificDeviceNode = node.CloneNode (false);
							AppendChildren (specificDeviceNode, node);
							LOG.Debug (Messages.SLASH + device.name () + Messages.CAPABILITY_MATCH + capability.toString ());
							return true;
						}
						else if (capability.operatorNotEquals (PelbetecDeviceCapability.INVALID ()) &&
							device.capabilities ().isCapable (capability))
						{
							// Some device with has media capability
							specificDeviceNode = node.CloneNode (false);
							AppendChildren (specificDeviceNode, node);
							LOG.Debug (Messages.SLASH + device.name () + Messages.CAPABILITY_IS + capability.toString () + Messages.CAPABLE_TERMINATING_SEARCH);
							return true;
						}
					}


					// Try to match the possibleCapabilities
					if (node.Attributes != null && node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___possibleCapabilities] != null)
					{
						capability = new PelbetecDeviceCapability (node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___possibleCapabilities].Value);

						if (capability.operatorNotEquals (PelbetecDeviceCapability.INVALID ()) &&
							device.capabilities ().isCapable (capability))
						{
							// Some Device with media capability
							specificDeviceNode = node.CloneNode (false);
							AppendChildren (specificDeviceNode, node);
							LOG.Debug (Messages.SLASH + device.name () + Messages.POSSIBLE_CAPABILITY_MATCH + capability.toString ());
							return true;
						}
					}
				}
				// Else if include statement go try max specific on it
				else if (node.Name == NamespaceAliases.meldanix_disk_utility_app.Policy.tagName___include)
				{
					// Check that we have an idref
					if (node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___idref] == null)
					{
						throw new System.ApplicationException (Messages.INCLUDE_MISSING_IDREF);
					}

					// Find the element
					XmlNode includeBlock = includesProvider.GetIncludeBlockById (node.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___idref].Value);

					// Recursive search
					if (parseConfFile (device, includeBlock))
					{
						return true;
					}
				}
			}

			LOG.Error (Messages.SLASH + device.name () + Messages.CAPABILITY_NO_MATCH + device.deviceType ().toString () + Messages.CAPABILITY_POSSIBLE + device.capabilities ().toString () + Messages.NO_DEVICES_MATCH);
			return false;
		}
		
		#region Conf File Flattening
		// This code will clone the child nodes so that we have just the properties for the specific device type matched on the attributes.
		// Include elements are resolved through the includes file (devices.inc located in includes\library\devices).
		
		// Copy the children of the device node to another node. This method will clone the children properties.
		private void AppendChildren (XmlNode node, XmlNode deviceNode)
		{
			// Include elements themselves are never copied. Their block's children are appended in
			// their place, so the flattened node holds no include elements from this path.
			foreach (XmlNode child in deviceNode.ChildNodes)
			{
				// When see included devices element
				if (child.Name == NamespaceAliases.meldanix_disk_utility_app.Policy.tagName___include)
				{
					// Check that we have an idref
					if (child.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___idref] == null)
					{
						throw new System.ApplicationException (Messages.INCLUDE_MISSING_IDREF);
					}

					// Find the element
					XmlNode includeBlock = includesProvider.GetIncludeBlockById (child.Attributes [NamespaceAliases.meldanix_disk_utility_app.Policy.attName___idref].Value);

					// Append it
					AppendChildren (node, includeBlock);
				}
				else
				{
					// This is a shallow clone so that the recursion visits every descendant.
					// Include elements at any depth are replaced by their block's contents instead
					// of being copied as-is.
					XmlNode newnode = child.CloneNode (false);
					XmlNode newchild;

					try
					{
						newchild = node.AppendChild (newnode);
					}
					catch (ArgumentException)
					{
						// AppendChild throws ArgumentException when newnode was created by a
						// different XmlDocument than node, which happens when the source came from
						// an include block. The retry imports a shallow copy into the shared
						// configuration document, and the recursion below still fills in its
						// children.
						newchild = node.AppendChild (xmlDocument.ImportNode (newnode, false));
					}

					AppendChildren (newchild, child);
				}
			}
		}

		/// <summary>
		/// Remove the include instructions in order to keep device info information clean
		/// </summary>
		private void RemoveIncludeChildren ()
		{
			// Go through all the children of this element...
			foreach (XmlNode propNode in new List<XmlNode> (specificDeviceNode.ChildNodes.Cast<XmlNode> ()))
			{
				// if it's an include, remove it...
				if (propNode.Name == NamespaceAliases.meldanix_disk_utility_app.Policy.tagName___include)
				{
					// Removing nodes while enumerating the live ChildNodes list would skip
					// siblings. That is why the loop walks a snapshot list instead.
					specificDeviceNode.RemoveChild (propNode);
				}
			}
		}

		/// <summary>
		/// Helper function to check whether the device exists or not (may have been removed from the conf file)
		/// </summary>
		/// <returns>True if it exists, false otherwise</returns>
		public bool DeviceExists ()
		{
			return specificDeviceNode != null;
		}

		/// <summary>
		/// Method to delegate the display of the device.
		/// </summary>
		/// <returns>True if device should be displayed, false otherwise</returns>
		public bool DisplayDevice ()
		{
			// This gives the same answer as DeviceExists: a device is shown exactly when a device
			// node matched.
			return specificDeviceNode != null;
		}

		/// <summary>
		/// Method to determine whether the device has properties to display.
		/// </summary>
		/// <returns>Whether there are properties to display or not</returns>
		public bool DeviceHasProperties ()
		{
			return DeviceHasProperties (specificDeviceNode);
		}

		/// <summary>
		/// Helper method for the recursive checking of property children
		/// </summary>
		/// <param name="node">Current node to check for properties</param>
		/// <returns>True if the node or any of its children holds a property, false otherwise</returns>
		private bool DeviceHasProperties (XmlNode node)
		{
			if (node == null)
			{
				return false;
			}

			foreach (XmlNode propNode in node.ChildNodes)
			{
				// Properties nested at any depth count here. The lookups below only look at direct
				// children of specificDeviceNode.
				if (propNode.Name == NamespaceAliases.meldanix_diskutility_app.Config.TAG_PROPERTY ||
					DeviceHasProperties (propNode))
				{
					return true;
				}
			}

			return false;
		}
			
		/// <summary>
		/// Checks whether a device's property exists or not.
		/// </summary>
		/// <param name="propertyKey">The property key to check</param>
		/// <returns>True if it exists, false otherwise</returns>
		public bool PropertyExists (string propertyKey)
		{
			if (specificDeviceNode == null)
			{
				return false;
			}

			// Only direct children are matched. If keys are duplicated, the first one in document
			// order decides.
			foreach (XmlNode node in specificDeviceNode.ChildNodes)
			{
				if (node.Name == NamespaceAliases.meldanix_diskutility_app.Config.TAG_PROPERTY &&
					node.Attributes != null && node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_KEY] != null && node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_KEY].Value == propertyKey)
				{
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// Method to delegate the display of every property of the device.
		/// </summary>
		/// <param name="propertyKey">The propertyKey to check. Yes, of course all properties should be unique.</param>
		/// <returns>Whether the property should be displayed or not</returns>
		public bool DisplayProperty (string propertyKey)
		{
			if (specificDeviceNode == null)
			{
				return false;
			}

			foreach (XmlNode node in specificDeviceNode.ChildNodes)
			{
				if (node.Name == NamespaceAliases.meldanix_diskutility_app.Config.TAG_PROPERTY &&
					node.Attributes != null && node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_KEY] != null && node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_KEY].Value == propertyKey)
				{
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// Method to get the eternal string key of a property of the device.
		/// </summary>
		/// <param name="propertyKey">The propertyKey to check. Yes, of course all properties should be unique.</param>
		/// <returns>The external string key</returns>
		public string PropertyExternalStringKey (string propertyKey)
		{
			if (specificDeviceNode == null)
			{
				return null;
			}

			foreach (XmlNode node in specificDeviceNode.ChildNodes)
			{
				if (node.Name == NamespaceAliases.meldanix_diskutility_app.Config.TAG_PROPERTY &&
					node.Attributes != null && node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_KEY] != null && node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_KEY].Value == propertyKey &&
					node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_RESID] != null)
				{
					return node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_RESID].Value;
				}
			}
			
			return null;
		}

		/// <summary>
		/// Method to get the rank of a property of the device.
		/// </summary>
		/// <param name="propertyKey">The propertyKey to check. Yes, of course all properties should be unique.</param>
		/// <returns>The rank, -1 if the propertyKey could not be found at all</returns>
		public int PropertyRank (string propertyKey)
		{
			if (specificDeviceNode == null)
			{
				return -1;
			}

			// The index counts every child node, not just property elements. For example, with
			// children property "a", another element, and property "b", the rank of "b" is 2.
			// Ranks therefore only order properties relative to each other and are not dense.
			int index = 0;

			foreach (XmlNode node in specificDeviceNode.ChildNodes)
			{
				if (node.Name == NamespaceAliases.meldanix_diskutility_app.Config.TAG_PROPERTY &&
					node.Attributes != null && node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_KEY] != null && node.Attributes [NamespaceAliases.meldanix_diskutility_app.Config.ATT_KEY].Value == propertyKey)
				{
					return index;
				}

				index ++;
			}

			return -1;
		}
		#endregion
	}
}
