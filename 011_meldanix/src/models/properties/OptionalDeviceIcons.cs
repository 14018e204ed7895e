/*
 * Picks an optional icon name for a device from rules in an XML file. OptionalDeviceIcons loads
 * the file into a cache of OptionalIconData entries, one per device element, each holding an icon
 * and two condition lists. GetOptionalIcon reloads that cache when asked to or when it is empty,
 * then narrows the entries by device type and compares the device's properties against them. While
 * the file is parsed, the entry being built lives in m_regionalIconData, so the condition-parsing
 * methods add to whichever device node ParseDeviceNode is handling. Any unknown element name stops
 * the parse with an ApplicationException.
 */
using System;
using System.Xml;
using asapi;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using meldanix.helpers;
using meldanix.apps.diskutilityapp;

namespace meldanix.models.properties
{
	class OptionalIconData
	{
		string m_strDeviceType = "";
		string m_strIcon = "";
		OptionalIconConditions rules = new OptionalIconConditions();


		public OptionalIconData()
		{
	
		}
		/// <summary>
		/// Copies the type and icon and rebuilds each condition as a new object in the same AND or
		/// OR list, so later AddCondition calls on the copy leave the original's lists unchanged.
		/// </summary>
		public OptionalIconData(OptionalIconData org)
		{
			m_strDeviceType = org.m_strDeviceType;
			m_strIcon = org.m_strIcon;
			foreach (OptionalIconConditionValues v in org.rules.AndConditions)
			{			
					AddCondition(v.m_strProperty, v.m_strMatchValue, v.m_bExists, true);
			}
			foreach (OptionalIconConditionValues v in org.rules.OrConditions)
			{
					AddCondition(v.m_strProperty, v.m_strMatchValue, v.m_bExists, false);
			}
		}

		public string DeviceType
		{
			get { return m_strDeviceType; } 
			set { m_strDeviceType = value; }
		}

		public string Icon
		{
			get { return m_strIcon; } 
			set { m_strIcon = value; }
		}

		public void AddCondition(OptionalIconConditionValues v, bool IsAnd)
		{
			if (IsAnd)
				rules.AndConditions.Add(v);
			else
				rules.OrConditions.Add(v);
		}

		public void AddCondition(string property, string value, bool exists, bool IsAnd)
		{
			OptionalIconConditionValues v = new OptionalIconConditionValues();
			v.m_strProperty = property;
			v.m_strMatchValue = value;
			v.m_bExists = exists;
			AddCondition(v, IsAnd);
		}

		/// <summary>
		/// Returns the icon when every AND condition matches, or, failing that, when any OR
		/// condition matches; otherwise it returns the empty string. With no AND conditions only
		/// the OR list counts, and an entry with both lists empty never matches. Example: AND [A
		/// fails], OR [B matches] still yields the icon.
		/// </summary>
		internal string FindDevice(Device d)
		{
			string result = "";
			bool bNextOperatorIsAnd = true;

			if (rules.AndConditions.Count > 0)
			{
				// Check all the and conditions. Exit when one fails
				for (int i = 0; i < rules.AndConditions.Count; i++)
				{
					if (MatchConditions(d, (OptionalIconConditionValues)rules.AndConditions[i]) == false)
					{
						bNextOperatorIsAnd = false;
						break;
					}
				}
				if (bNextOperatorIsAnd == true)
					return m_strIcon; // all and rules match so return
			}

			// ELSE: Check the OR conditions. Stop when one matches.
			if (rules.OrConditions.Count > 0)
			{
				for (int i = 0; i < rules.OrConditions.Count; i++)
				{
					if (MatchConditions(d, (OptionalIconConditionValues)rules.OrConditions[i]) == true)
					{
						return m_strIcon;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// A missing property, whether the lookup returns null or throws, passes only when the
		/// condition's exists flag is false. A present property passes when its value matches the
		/// pattern as a regex, whatever the exists flag says. An empty pattern, which GetAttribute
		/// gives for an absent matches attribute, matches any value.
		/// </summary>
		private bool MatchConditions(Device d, OptionalIconConditionValues data)
		{
			string sProperty = data.m_strProperty;
			bool result = false;
			try
			{
				DeviceProperty deviceProperty = d.property(data.m_strProperty);
				if (deviceProperty == null && data.m_bExists == false)
				{
					result = true; // Property doesn't exist
				}
				else if (deviceProperty == null && data.m_bExists == true)
				{
					result = false; // Property doesn't exist but it should
				}
				else
				{
					string propertyValue = deviceProperty.value().toString();
					Regex regx = new Regex(data.m_strMatchValue);
					if (regx.IsMatch(propertyValue))
					{
						result = true; //match found
					}
				}
			}
			catch (Exception)
			{
				if (data.m_bExists == false)
				{
					result = true; // Property doesn't exist
				}
			}
			return result;
		}

	}


	class OptionalIconConditions
	{
		public List<OptionalIconConditionValues> AndConditions = new List<OptionalIconConditionValues>();
		public List<OptionalIconConditionValues> OrConditions = new List<OptionalIconConditionValues>();
	}

	class OptionalIconConditionValues
	{
		public string m_strProperty = "";
		public string m_strMatchValue = "";
		public bool m_bExists = true;
	}


	partial class OptionalDeviceIcons
	{
    readonly string MAIN_ELEMENT = (string)bs.aop();
		readonly string DEVICE_NODE = (string)bs.nc();
		readonly string CONDITIONS = (string)bs.aoq();
		readonly string CONDITION = (string)bs.aor();
		readonly string AND_CONDITION = (string)bs.aos();
		readonly string OR_CONDITION = (string)bs.aot();


		readonly string DEVICE_TYPE = (string)bs.ng();
		readonly string ICON = (string)bs.aou();
		readonly string PROPERTY = (string)bs.afe();
		readonly string MATCHES = (string)bs.aov();
		readonly string EXISTS = (string)bs.aow();


		/// <summary>
		/// Filled by ParseXMLFile. An empty list makes GetOptionalIcon parse again on the next
		/// call, so a file with no device entries is re-read on every lookup.
		/// </summary>
		List<OptionalIconData> m_cachedIconData = new List<OptionalIconData>();
		/// <summary>
		/// Entry under construction during a parse; it is replaced for each device node before that
		/// node's conditions are read.
		/// </summary>
		OptionalIconData m_regionalIconData;

		public string GetOptionalIcon(Device d, bool refreshCache)
		{
			if (refreshCache || m_cachedIconData.Count == 0)
			{
				ParseXMLFile();
			}
			string strResult = SearchForDeviceIconName(d);
			return strResult;
		}

		private string SearchForDeviceIconName(Device d)
		{
			string Result = "";
			List<OptionalIconData> matchedFoundCollections = FindDeviceByType(d);

			if(matchedFoundCollections.Count == 0)
			{
				return Result;
			}

			Result = CompareDeviceProperties(d, matchedFoundCollections);
			return Result;
		}

		/// <summary>
		/// Clears the cache before loading, so an empty search path leaves the cache empty rather
		/// than stale. Setting XmlResolver to null stops Load from fetching external DTDs or
		/// entities.
		/// </summary>
		void ParseXMLFile()
		{
			m_cachedIconData.Clear();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			MELDANIXLocale l = new MELDANIXLocale(Language.nil(), asapi.asapicsharp.locale().customer(),asapi.asapicsharp.locale().variant());

			ResourceBundle rb = new ResourceBundle((string)bs.apc(), l, (string)bs.na(),  (string)bs.nb());
			String xmlFile = rb.getDefaultExistingSearchPath();

			if (string.IsNullOrEmpty(xmlFile)) return;

			doc.Load(xmlFile);
            // Only the first element with the main tag name is parsed; later ones are ignored.
            XmlNode ic = doc.GetElementsByTagName(MAIN_ELEMENT)[0];
			ParseDeviceNode(ic);
		}

		/// <summary>
		/// Device nodes become cache entries in document order. One other node name is skipped, and
		/// any other name throws.
		/// </summary>
		private void ParseDeviceNode(XmlNode mainNode)
		{
			foreach (XmlNode childNode in mainNode)
			{
				if (childNode.Name == DEVICE_NODE)
				{
					// Must be assigned before ParseConditionsNode runs, because conditions are
					// added through this field.
					m_regionalIconData = new OptionalIconData();
					m_regionalIconData.DeviceType = GetAttribute(childNode, DEVICE_TYPE);
					m_regionalIconData.Icon = GetAttribute(childNode, ICON);
					ParseConditionsNode(childNode);
					m_cachedIconData.Add(m_regionalIconData);
				}
				else if (childNode.Name != (string)bs.aoy())
					throw new ApplicationException(String.Format((string)bs.apb(), childNode.Name));
			}
			return;
		}

		/// <summary>
		/// Looks only at the device node's first child. Inside a conditions element, AND and OR
		/// groups add all their children to the matching list, while a bare condition goes into the
		/// AND list.
		/// </summary>
		private void ParseConditionsNode(XmlNode device)
		{
			XmlNode c = device.ChildNodes[0];
			if (c.Name == CONDITIONS)
			{
				for (int i = 0; i < c.ChildNodes.Count; i++)
				{
					XmlNode rule = c.ChildNodes[i];
					if (rule.Name == AND_CONDITION)
						ParseConditionSubnodesForCondition(rule, true);
					else if (rule.Name == OR_CONDITION)
						ParseConditionSubnodesForCondition(rule, false);
					else if (rule.Name == CONDITION)
						m_regionalIconData.AddCondition(GetCondition(rule), true);
					else if (rule.Name != (string)bs.aoy())
						throw new ApplicationException(String.Format((string)bs.aoz(), rule.Name));
				}
				return;
			}
			else if (c.Name != (string)bs.aoy())
			{
				throw new ApplicationException(String.Format((string)bs.apa(), c.Name));
			}
		}

		/// <summary>
		/// Every child is passed to GetCondition, which throws for any node that is not a condition
		/// element.
		/// </summary>
		private void ParseConditionSubnodesForCondition(XmlNode Conditions, bool IsAnd)
		{
			foreach (XmlNode sn in Conditions)
			{
				m_regionalIconData.AddCondition(this.GetCondition(sn), IsAnd);
			}
		}

		/// <summary>
		/// The exists flag stays true unless the attribute has text. Convert.ToBoolean then accepts
		/// true or false in any letter case and throws FormatException on any other text.
		/// </summary>
		OptionalIconConditionValues GetCondition(XmlNode node)
		{
			OptionalIconConditionValues d = new OptionalIconConditionValues();
			if (node.Name == CONDITION)
			{
				d.m_strProperty = GetAttribute(node, PROPERTY);
				d.m_strMatchValue = GetAttribute(node, MATCHES);
				string sExists = GetAttribute(node, EXISTS);
				if (!string.IsNullOrEmpty(sExists))
				{
					d.m_bExists = Convert.ToBoolean(sExists);
				}
			}
			else
			{
				throw new ApplicationException(String.Format((string)bs.aox(), node.Name));
			}

			return d;
		}

		/// <summary>
		/// A missing attribute makes the indexer return null, so the Value access throws; the catch
		/// turns that into the empty string.
		/// </summary>
		string GetAttribute(XmlNode node, string attributeName)
		{
			string propertyValue = "";
			try
			{
				propertyValue = node.Attributes[attributeName].Value;
			}
			catch (Exception)
			{
			}
			return propertyValue;
		}
	}
}
