using System.Text;

namespace meldanix.models.scriptlet
{
    /// <summary>
    /// This class contains static methods for creating the DataStore ids used by scriptlets to identify things.
    /// </summary>
    class DataStoreIds
    {
        /// <summary>
        /// Example: scriptlet "Disk" and check "Space" give "Scriptlet_Disk_CheckIgnored_Space".
        /// The parts are joined as given, without escaping.
        /// </summary>
        public static string IsCheckIgnoredId(string scriptletName, string checkName) {
            StringBuilder sb = new StringBuilder();
            sb.Append("Scriptlet_");
            sb.Append(scriptletName);
            sb.Append("_CheckIgnored_");
            sb.Append(checkName);
            return sb.ToString();
        }
    }
}
