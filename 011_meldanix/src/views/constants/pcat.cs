namespace meldanix
{
    /// <summary>
    /// Constants that the views read as pcat.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class pcat
    {
        public const string DI_ICON_LINK_URL = "DI_ICON_LINK_URL";
        public const string HD_ICON_LINK_URL = "HD_ICON_LINK_URL";
        public const string IDS_ADDITIONAL_TOOLS = "IDS_ADDITIONAL_TOOLS";
        public const string IDS_CARE_CENTER_SCAN = "IDS_CARE_CENTER_SCAN";
        public const string IDS_CONTROL_PANEL = "IDS_CONTROL_PANEL";
        public const string IDS_CREATE_BOOTABLE_MEDIA = "IDS_CREATE_BOOTABLE_MEDIA";
        public const string IDS_DEVICE_MANAGER = "IDS_DEVICE_MANAGER";
        public const string IDS_DIAGNOSTIC_HISTORY_AND_CONFIGURATION_HISTORY = "IDS_DIAGNOSTIC_HISTORY_AND_CONFIGURATION_HISTORY";
        public const string IDS_DISK_DEFRAG = "IDS_DISK_DEFRAG";
        public const string IDS_DISK_UTILITY_APP = "IDS_DISK_UTILITY_APP";
        public const string IDS_FIND_SOLUTIONS_TO_PROBLEMS = "IDS_FIND_SOLUTIONS_TO_PROBLEMS";
        public const string IDS_FORUMS = "IDS_FORUMS";
        public const string IDS_GET_HELP = "IDS_GET_HELP";
        public const string IDS_HARD_DRIVE = "IDS_HARD_DRIVE";
        public const string IDS_LEARN_ABOUT_BOOTUP_PROBLEMS = "IDS_LEARN_ABOUT_BOOTUP_PROBLEMS";
        public const string IDS_MORE_ELIPSES = "IDS_MORE_ELIPSES";
        public const string IDS_PC_SUPPORT_AND_DOWNLOADS = "IDS_PC_SUPPORT_AND_DOWNLOADS";
        public const string IDS_REPORTS = "IDS_REPORTS";
        public const string IDS_SCAN_HISTORY = "IDS_SCAN_HISTORY";
        public const string IDS_SYSTEM_INFORMATION = "IDS_SYSTEM_INFORMATION";
        public const string IDS_SYSTEM_TOOLS = "IDS_SYSTEM_TOOLS";
        public const string IDS_TEST_HARDWARE = "IDS_TEST_HARDWARE";
        public const string IDS_TEST_HARD_DRIVE = "IDS_TEST_HARD_DRIVE";
        public const string IDS_TEST_LAN = "IDS_TEST_LAN";
        public const string IDS_TROUBLESHOOTING = "IDS_TROUBLESHOOTING";
        public const string RE_ICON_LINK_URL = "RE_ICON_LINK_URL";
        public const string SOL_ALLSOLUTIONS = "SOL_ALLSOLUTIONS";
        public const string SOL_BOOTUP = "SOL_BOOTUP";
        public const string SOL_WARNINGS = "SOL_WARNINGS";
        public const string TH_ICON_LINK_URL = "TH_ICON_LINK_URL";
        public const string TR_ICON_LINK_URL = "TR_ICON_LINK_URL";
    }
}
