namespace meldanix
{
    /// <summary>
    /// Constants that the views read as DiskUtilityAppSettingStrings.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class DiskUtilityAppSettingStrings
    {
        public const string PANE_BACKGROUNDSCAN = "PANE_BACKGROUNDSCAN";
        public const string PANE_DISKCACHE = "PANE_DISKCACHE";
        public const string PANE_INTERNETACCESS = "PANE_INTERNETACCESS";
    }
}
