using System.Text;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.pages.testing.scriptresult
{
    public partial class DetailedTestLogForm
    {
        /// <summary>
        /// A string of the hidden string table by its number: the table's shape, over an empty
        /// range (its data is not in the source).
        /// </summary>
        private static string LookupString(int id)
        {
            return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0);
        }
    }
}
