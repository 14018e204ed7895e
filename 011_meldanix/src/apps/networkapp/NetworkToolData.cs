/*
 * Holds one network tool entry read from the tool definition XML: its key, icon path, display
 * name, tool type, external-tool key and an OS bitmask, exposed as plain get/set properties whose
 * strings default to empty and whose flags default to 0.
 */
using System;

namespace meldanix.apps.networkapp
{
    /// <summary>
    /// Description: Class for NetworkTools element
    /// store in the alltools
    /// </summary>
    class NetworkToolData
    {
        private string m_keyExternalTool = "";
        private string m_ToolType = "";
        public string ToolType
        {
            get { return m_ToolType; }
            set { m_ToolType = value; }
        }

        private string m_key = "";
        public string Key
        {
            get { return m_key; }
            set { m_key = value; }
        }

        private string m_icon = "";
        public string Icon
        {
            get { return m_icon; }
            set { m_icon = value; }
        }

        private string m_name = "";
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// Bitmask of the systems the tool supports; NetworkToolParser.IsValid keeps the tool only
        /// when every bit of the requested OS flag is set here.
        /// </summary>
        private int m_flags = 0;
        public int Flags
        {
            get { return m_flags; }
            set { m_flags = value; }
        }

        public string KeyExternalTool
        {
            get { return m_keyExternalTool; }
            set { m_keyExternalTool = value; }
        }

        public NetworkToolData()
        {
        }

        /// <summary>
        /// Sets only the external-tool key and the flags; type, key, icon and name stay empty.
        /// </summary>
        public NetworkToolData(int flag, string key)
        {
            m_keyExternalTool = key;
            m_flags = flag;
        }
    }
}
