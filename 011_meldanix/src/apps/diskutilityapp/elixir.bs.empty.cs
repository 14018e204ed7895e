using System.Text;

namespace elixir
{
    /// <summary>
    /// The solution pages' hidden strings, read as properties. Their data is the string table's
    /// (meldanix.apps.diskutilityapp.bs: kw and kv, not in the source); each accessor that callers
    /// use and no file holds has the table's shape, over an empty range (offset 0, count 0).
    /// </summary>
    internal sealed class bs
    {
        private static string empty { get { return ((Encoding) meldanix.apps.diskutilityapp.bs.kw).GetString((byte[]) meldanix.apps.diskutilityapp.bs.kv, 0, 0); } }

        internal static string blank { get { return empty; } }
        internal static string borderPanelImageSet { get { return empty; } }
        internal static string borderPanelName { get { return empty; } }
        internal static string healthHelpChOoser { get { return empty; } }
        internal static string healthSelector { get { return empty; } }
        internal static string healthhelp { get { return empty; } }
        internal static string nodeFollowCommand { get { return empty; } }
        internal static string nodeNameCommand { get { return empty; } }
        internal static string solutionViewerName { get { return empty; } }
        internal static string solutionsLinkPageName { get { return empty; } }
        internal static string troubleshooterPageName { get { return empty; } }
    }
}
