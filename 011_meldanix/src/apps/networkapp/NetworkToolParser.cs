/*
 * Loads the tool list for one OS from projectbase/alltools.xml under the working directory.
 * GetToolList is the entry point: ReadFile parses the file into doc and fills listOfFlags from the
 * OSBitmask definitions, then LoadTools builds NetworkToolData entries from network_tool elements
 * and keeps those that IsValid matches to the requested OS. Each call rereads the file and
 * rebuilds the shared doc and flag list, so LoadTools depends on ReadFile having just succeeded.
 * Errors while reading give null, but a malformed tool entry throws out of GetToolList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace meldanix.apps.networkapp
{
    /// <summary>
    /// Description For look for all the tools defined
    /// in the alltools.xml project base definition file
    /// and load the use to show it in the UI
    /// </summary>
    class NetworkToolParser
    {
        /// <summary>
        /// OS name to bitmask pairs; refilled on every read and searched by IsValid in file order.
        /// </summary>
        private List<OSFlagResolver> listOfFlags;
        private XmlDocument doc;
        private string xmlFilePath;

        private bool ReadFile(string filenameFullPath)
        {
            // Cleared first so repeated GetToolList calls do not pile up duplicate definitions.
            listOfFlags.Clear();

            doc = new XmlDocument();
            // A null resolver keeps LoadXml from fetching external DTDs or entities.
            doc.XmlResolver = null;

            try
            {
                string xml = "";
                using (StreamReader reader = System.IO.File.OpenText(filenameFullPath))
                    xml = reader.ReadToEnd();
                // An empty file is turned into an exception so the catch below reports it as a
                // failed read.
                if (string.IsNullOrEmpty(xml))
                    throw new ApplicationException(
                        "network_tool document passes is empty." +
                        " " + "SW URL"
                    );
                doc.LoadXml(xml);

                // A missing definition section or a non-numeric bitmask throws here and is also
                // caught, so the read fails as a whole.
                LoadFlags(doc);
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                return false;
            }
            return true;
        }

        private List<NetworkToolData> LoadTools(XmlDocument doc, string osFilter)
        {
            List<NetworkToolData> list = new List<NetworkToolData>();
            XmlNode root = doc.GetElementsByTagName("tool_collection")[0];
            if (root == null)
            {
                throw new ApplicationException(
                    "cantnotfound " +
                    "alltools.networktool section." +
                    " " + "SW URLhelp@vendor.example"
                );
            }
            foreach (XmlNode node in root)
            {
                // Only children named network_tool are taken; every other child of the collection
                // is skipped.
                if (node.Name != "tool" && node.Name == "network_tool")
                {
                    NetworkToolData data = new NetworkToolData();
                    // A missing id, icon_path or name attribute throws here, and nothing in this
                    // class catches it.
                    data.Key = node.Attributes["id"].Value;
                    data.Icon = node.Attributes["icon_path"].Value;
                    data.Name = node.Attributes["name"].Value;
                    // If a tool has several key or OSBitmask children, the last one wins; with no
                    // OSBitmask its Flags stay 0.
                    for (int i = 0; i < node.ChildNodes.Count; i++)
                    {
                        XmlNode child = node.ChildNodes[i];
                        if (child.Name == "key")
                        {
                            data.KeyExternalTool = child.InnerText;
                            data.ToolType = child.Attributes["type"].Value;
                        }
                        if (child.Name == "OSBitmask")
                        {
                            data.Flags = Convert.ToInt32(child.InnerText);
                        }
                    }
                    if (IsValid(osFilter, data.Flags))
                        list.Add(data);
                }
            }
            return list;
        }

        /// <summary>
        /// ALL_RS232_KEYS accepts every tool. Otherwise the first definition named osFilter
        /// decides, and all of its bits must be present: with a definition Flag of 6, tool flags 7
        /// give 7 &amp; 6 = 6 and are kept, while flags 4 give 4 &amp; 6 = 4 and are dropped. An
        /// unknown OS name matches nothing.
        /// </summary>
        private bool IsValid(string osFilter, int flag)
        {
            if (string.Equals(osFilter, "ALL_RS232_KEYS"))
                return true;
            foreach (OSFlagResolver look in listOfFlags)
            {
                if (string.Equals(look.OS, osFilter))
                {
                    return (flag & look.Flag) == look.Flag;
                }
            }
            return false;
        }

        /// <summary>
        /// Each child of the first OSBitmask_def_collection becomes one resolver; a duplicate name
        /// is added again but never consulted, because IsValid stops at the first match.
        /// </summary>
        private void LoadFlags(XmlDocument doc)
        {
            XmlNode root = doc.GetElementsByTagName("OSBitmask_def_collection")[0];
            if (root == null)
            {
                throw new ApplicationException(
                    "cantnotfound " +
                    "alltools.OSBitmask_def." +
                    " " + "SW URLhelp@vendor.example");
            }
            foreach (XmlNode flag in root)
            {
                listOfFlags.Add(new OSFlagResolver(
                    Convert.ToInt32(flag.Attributes["bitmask_value"].Value),
                    flag.Attributes["name"].Value));
            }
        }

        /// <summary>
        /// Method that will return the external commands list for the 
        /// especific OS                
        /// </summary>
        /// <param name="osFilter">it will let know the return list about the
        /// especific os</param>
        /// <returns>List of tools for an special OS</returns>
        public List<NetworkToolData> GetToolList(string osFilter)
        {
            // Null or empty filters return null without touching the file.
            if (string.IsNullOrEmpty(osFilter))
                return null;
            if (!ReadFile(xmlFilePath))
                return null;
            return LoadTools(doc, osFilter);
        }

        public NetworkToolParser()
        {
            listOfFlags = new List<OSFlagResolver>();
            // The path is fixed from the working directory at construction, not at each read.
            xmlFilePath = Directory.GetCurrentDirectory() + "/projectbase/alltools.xml";
        }
    }
}
