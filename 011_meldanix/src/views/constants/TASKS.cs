namespace meldanix
{
    /// <summary>
    /// Constants that the views read as TASKS.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class TASKS
    {
        public const string DATA_MIGRATION_TITLE = "DATA_MIGRATION_TITLE";
        public const string LINK_SCRIPT_START = "LINK_SCRIPT_START";
        public const string MODEL_INFORMATION_DEVICE_MODEL_TITLE = "MODEL_INFORMATION_DEVICE_MODEL_TITLE";
        public const string PAGE = "PAGE";
        public const string QUICK_DST_TITLE = "QUICK_DST_TITLE";
        public const string QUICK_SURFACE_SCAN_LINK_TITLE = "QUICK_SURFACE_SCAN_LINK_TITLE";
        public const string QUICK_SURFACE_SCAN_TITLE = "QUICK_SURFACE_SCAN_TITLE";
        public const string REALLOCATE_BAD_SECTOR = "REALLOCATE_BAD_SECTOR";
        public const string SHOW_PAGE_SCREEN = "SHOW_PAGE_SCREEN";
        public const string TABLE = "TABLE";
        public const string THIS_IS_SYSTEM_TOOLS = "THIS_IS_SYSTEM_TOOLS";
        public const string VIEW_SYSTEM_INFORMATION = "VIEW_SYSTEM_INFORMATION";
    }
}
