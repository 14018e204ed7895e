/*
 * Builds the data-store key for a check's ignored flag; for example, scriptlet "A" and check "B"
 * give "Scriptlet_A_CheckIgnored_B".
 */
using System.Text;

namespace meldanix.models.scriptlet
{
    class DataStoreIds
    {
        public static string IsCheckIgnoredId(string scriptletName, string checkName)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Scriptlet_");
            builder.Append(scriptletName);
            builder.Append("_CheckIgnored_");
            builder.Append(checkName);
            return builder.ToString();
        }
    }
}
