namespace meldanix
{
    using System.Text;
    using meldanix.apps.diskutilityapp;

    /// <summary>
    /// The strings the profiler's HTML report reads as DiskInformation.Member(): accessors of the
    /// hidden string table that no file holds, in the table's shape over an empty range (its data
    /// is not in the source).
    /// </summary>
    static class DiskInformation
    {
        internal static string ALIGNMENT_LEFT() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string ALIGNMENT_RIGHT() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string HALF_LEFT_BRACES() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string HALF_LEFT_RIGHT_BRACES() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string HALF__COLEN_HALF() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string HTML_BODY_HEADER() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string HTML_FOOTER() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string HTML_HEADER() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string SEMI_COLON() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string SPACES() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string SYSVOL_GAP_LEFT() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string TD_TR() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string TD_WIDTH_50p() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string half_RIGHT_BRACES() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string profilerResultsText_HardwareDevices() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string profilerresults_HEADING_CHANGED_DEVICES() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string profilerresults_HEADING_COMPLETE_HARDWARE_LIST() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string profilerresults_HEADING_MISSING_DEVICES() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string profilerresults_MSG_NONE_OF_LAST_TIME_DEVICES_ARE_MISSING() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string profilerresults_MSG_NO_CHANGE_HAS_OCCURED() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string profilerresults_OPERATION_FAILED() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string sysInfoPage1() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string sysinfotext_SYSINFO_HEADLINE() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
    }
}
