namespace meldanix
{
    /// <summary>
    /// Constants that callers read as DiskUtilityAppStrings.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class DiskUtilityAppStrings
    {
        public const string APSE_PAGE_DISCLAIMER_TEXT = "APSE_PAGE_DISCLAIMER_TEXT";
        public const string DISK_UTILITY_VISTA_POWERSMART_WARNING_MESSAGE = "DISK_UTILITY_VISTA_POWERSMART_WARNING_MESSAGE";
        public const string LABEL_CANCEL = "LABEL_CANCEL";
        public const string LABEL_SAVE = "LABEL_SAVE";
    }
}
