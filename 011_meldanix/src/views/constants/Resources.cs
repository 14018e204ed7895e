namespace meldanix
{
    /// <summary>
    /// Constants that the views, actions and models read as Resources.Member (const, as the
    /// answer center's switch needs): keys passed to Localization.GetString, image names, link
    /// keywords and action headers are their own names; log and message texts say what their
    /// names tell. The resource file of the program is meldanix.Properties.Resources.
    /// </summary>
    static class Resources
    {
        public const string ApplicationException = "The application could not complete the request.";
        public const string AutomatedConsultationText = "AutomatedConsultationText";
        public const string AutomatedConsultationText2 = "AutomatedConsultationText2";
        public const string Computer_32 = "Computer_32";
        public const string ComputingTasksFour = "ComputingTasksFour";
        public const string ComputingTasksFourKeyword = "ComputingTasksFourKeyword";
        public const string ComputingTasksOne = "ComputingTasksOne";
        public const string ComputingTasksOneKeyword = "ComputingTasksOneKeyword";
        public const string ComputingTasksThree = "ComputingTasksThree";
        public const string ComputingTasksThreeKeyword = "ComputingTasksThreeKeyword";
        public const string ComputingTasksTitle = "ComputingTasksTitle";
        public const string ComputingTasksTwo = "ComputingTasksTwo";
        public const string ComputingTasksTwoKeyword = "ComputingTasksTwoKeyword";
        public const string Control_32 = "Control_32";
        public const string DETAIL_MSG_BUILDING_DEVICE_LIST = "DETAIL_MSG_BUILDING_DEVICE_LIST";
        public const string DiskUtilityHomePage = "DiskUtilityHomePage";
        public const string ExceptionTextResource = "ExceptionTextResource";
        public const string ExploreTheKnowledgebase = "ExploreTheKnowledgebase";
        public const string FIX_MY_COMPUTER = "FIX_MY_COMPUTER";
        public const string GettingHelpFour = "GettingHelpFour";
        public const string GettingHelpHeader = "GettingHelpHeader";
        public const string GettingHelpOne = "GettingHelpOne";
        public const string GettingHelpThree = "GettingHelpThree";
        public const string GettingHelpTwo = "GettingHelpTwo";
        public const string HELP_ONLINE = "HELP_ONLINE";
        public const string Hardware_Devices_FULL = "Hardware_Devices_FULL";
        public const string Hardware_Devices_SHORT = "Hardware_Devices_SHORT";
        public const string Having_some_trouble_getting_in_touch_with_technical = "Having_some_trouble_getting_in_touch_with_technical";
        public const string Help_32 = "Help_32";
        public const string Help_Topics = "Help_Topics";
        public const string IMAGE_FIX_MY_COMPUTER = "IMAGE_FIX_MY_COMPUTER";
        public const string INVALID_SCAN_TOGGLE = "Invalid disk scanner toggle";
        public const string INVALID_SEARCH_TYPE = "Invalid help search type";
        public const string Installed_Programs_FULL = "Installed_Programs_FULL";
        public const string Installed_Programs_SHORT = "Installed_Programs_SHORT";
        public const string InternetSupportText = "InternetSupportText";
        public const string KEY_GUID_ALERT_ID = "KEY_GUID_ALERT_ID";
        public const string KEY_GUID_ALERT_ID_LOCALIZED = "KEY_GUID_ALERT_ID_LOCALIZED";
        public const string KEY_GUID_CONFIG_CHANGE_ID = "KEY_GUID_CONFIG_CHANGE_ID";
        public const string KEY_GUID_CONFIG_CHANGE_ID_LOCALIZED = "KEY_GUID_CONFIG_CHANGE_ID_LOCALIZED";
        public const string KEY_GUID_DEVICE_INFO_ID = "KEY_GUID_DEVICE_INFO_ID";
        public const string KEY_GUID_DEVICE_INFO_ID_LOCALIZED = "KEY_GUID_DEVICE_INFO_ID_LOCALIZED";
        public const string KEY_GUID_FAULT_ID = "KEY_GUID_FAULT_ID";
        public const string KEY_GUID_FAULT_ID_LOCALIZED = "KEY_GUID_FAULT_ID_LOCALIZED";
        public const string KEY_GUID_OFFLINE_ID = "KEY_GUID_OFFLINE_ID";
        public const string KEY_GUID_OFFLINE_ID_LOCALIZED = "KEY_GUID_OFFLINE_ID_LOCALIZED";
        public const string KEY_GUID_ONLINE_ID = "KEY_GUID_ONLINE_ID";
        public const string KEY_GUID_ONLINE_ID_LOCALIZED = "KEY_GUID_ONLINE_ID_LOCALIZED";
        public const string KnowledgebaseTitle = "KnowledgebaseTitle";
        public const string LOG_CLEAR_CACHE = "Clearing the enumeration cache";
        public const string LOG_DEVICE_ENUMERATION_COMPLETE = " complete";
        public const string LOG_DEVICE_ENUMERATION_FAILED = "Device enumeration failed for module ";
        public const string LOG_DEVICE_ENUMERATION_REPORT = "Device enumeration of module ";
        public const string LOG_DEVICE_ENUMERATION_TIME_UNITS = " seconds";
        public const string LOG_DEVICE_TREE_NULL = "The device tree is null";
        public const string LOG_DEVICE_TREE_ROOT_DEVICE_NULL = "The device tree has no root device";
        public const string LOG_ENUMERATION_SEQUENCE_START = "Enumeration sequence started";
        public const string LOG_ENUMERATION_TIME = " in ";
        public const string LOG_FIELD_SEPARATOR = ", ";
        public const string LOG_HANDLE_ENGINE_MSG_EVENT = "Engine message: ";
        public const string LOG_REBUILDING_DEVICE_TREE = "Rebuilding the device tree";
        public const string LOG_TEST_ENUMERATION_COMPLETED = "Test enumeration completed for module ";
        public const string LOG_TEST_ENUMERATION_FAILED = "Test enumeration failed for module ";
        public const string PageNotFoundException = "The page was not found.";
        public const string Power_Options_Lightning_32 = "Power_Options_Lightning_32";
        public const string Ready_to_learn_more_are_you = "Ready_to_learn_more_are_you";
        public const string Resource = "Resource";
        public const string SHOW_ERROR_REPORT_FORM = "SHOW_ERROR_REPORT_FORM";
        public const string SHOW_HELP = "SHOW_HELP";
        public const string START_REALTIME_SYSINFO = "START_REALTIME_SYSINFO";
        public const string STR_EDIT_HISTORY_PREFIX = "STR_EDIT_HISTORY_PREFIX";
        public const string STR_HOMELABEL = "STR_HOMELABEL";
        public const string Search_Microsoft_Windows_Help_and_Support_Center = "Search_Microsoft_Windows_Help_and_Support_Center";
        public const string Settings_and_Control_Panel_FULL = "Settings_and_Control_Panel_FULL";
        public const string Settings_and_Control_Panel_SHORT = "Settings_and_Control_Panel_SHORT";
        public const string System_Tools_32_PNG = "System_Tools_32_PNG";
        public const string TOGGLE_SCAN = "TOGGLE_SCAN";
        public const string TVRNR_WOW64_PATH = "wow3264.exe";
        public const string Techinical_Support = "Techinical_Support";
        public const string TroubleShootingFirstLinkKeyword = "TroubleShootingFirstLinkKeyword";
        public const string TroubleShootingFirstLinkText = "TroubleShootingFirstLinkText";
        public const string TroubleShootingFive = "TroubleShootingFive";
        public const string TroubleShootingFour = "TroubleShootingFour";
        public const string TroubleShootingThree = "TroubleShootingThree";
        public const string TroubleShootingTwo = "TroubleShootingTwo";
        public const string UNDER_CONSTRUCTION_MESSAGE = "This page is under construction.";
        public const string User_Forums = "User_Forums";
        public const string Using_the_Windows_OS = "Using_the_Windows_OS";
        public const string WINDOWS_HELP = "WINDOWS_HELP";
        public const string Windows_Download_32_PNG = "Windows_Download_32_PNG";
        public const string Windows_Help_and_Support = "Windows_Help_and_Support";
        public const string Windows_Power_Management_FULL = "Windows_Power_Management_FULL";
        public const string Windows_Power_Management_SHORT = "Windows_Power_Management_SHORT";
        public const string Windows_Security_Center_32 = "Windows_Security_Center_32";
        public const string Windows_Security_FULL = "Windows_Security_FULL";
        public const string Windows_Security_SHORT = "Windows_Security_SHORT";

        public static class ExceptionTextResources
        {
            public const string ERROR_NOT_YET_IMPLEMENTED = "This function is not yet implemented.";
        }
    }
}
