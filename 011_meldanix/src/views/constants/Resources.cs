namespace meldanix.views
{
    /// <summary>
    /// Constants that the views read as Resources.Member (const, as the answer center's switch
    /// needs): texts, link keywords and image names are their own names; the messages say what
    /// their names tell. The resource file of the program is meldanix.Properties.Resources.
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
        public const string DiskUtilityHomePage = "DiskUtilityHomePage";
        public const string ExploreTheKnowledgebase = "ExploreTheKnowledgebase";
        public const string FIX_MY_COMPUTER = "FIX_MY_COMPUTER";
        public const string GettingHelpFour = "GettingHelpFour";
        public const string GettingHelpHeader = "GettingHelpHeader";
        public const string GettingHelpOne = "GettingHelpOne";
        public const string GettingHelpThree = "GettingHelpThree";
        public const string GettingHelpTwo = "GettingHelpTwo";
        public const string Hardware_Devices_FULL = "Hardware_Devices_FULL";
        public const string Hardware_Devices_SHORT = "Hardware_Devices_SHORT";
        public const string Having_some_trouble_getting_in_touch_with_technical = "Having_some_trouble_getting_in_touch_with_technical";
        public const string Help_32 = "Help_32";
        public const string Help_Topics = "Help_Topics";
        public const string IMAGE_FIX_MY_COMPUTER = "IMAGE_FIX_MY_COMPUTER";
        public const string Installed_Programs_FULL = "Installed_Programs_FULL";
        public const string Installed_Programs_SHORT = "Installed_Programs_SHORT";
        public const string InternetSupportText = "InternetSupportText";
        public const string KnowledgebaseTitle = "KnowledgebaseTitle";
        public const string PageNotFoundException = "The page was not found.";
        public const string Power_Options_Lightning_32 = "Power_Options_Lightning_32";
        public const string Ready_to_learn_more_are_you = "Ready_to_learn_more_are_you";
        public const string STR_EDIT_HISTORY_PREFIX = "STR_EDIT_HISTORY_PREFIX";
        public const string STR_HOMELABEL = "STR_HOMELABEL";
        public const string Search_Microsoft_Windows_Help_and_Support_Center = "Search_Microsoft_Windows_Help_and_Support_Center";
        public const string Settings_and_Control_Panel_FULL = "Settings_and_Control_Panel_FULL";
        public const string Settings_and_Control_Panel_SHORT = "Settings_and_Control_Panel_SHORT";
        public const string System_Tools_32_PNG = "System_Tools_32_PNG";
        public const string Techinical_Support = "Techinical_Support";
        public const string TroubleShootingFirstLinkKeyword = "TroubleShootingFirstLinkKeyword";
        public const string TroubleShootingFirstLinkText = "TroubleShootingFirstLinkText";
        public const string TroubleShootingFive = "TroubleShootingFive";
        public const string TroubleShootingFour = "TroubleShootingFour";
        public const string TroubleShootingThree = "TroubleShootingThree";
        public const string TroubleShootingTwo = "TroubleShootingTwo";
        public const string User_Forums = "User_Forums";
        public const string Using_the_Windows_OS = "Using_the_Windows_OS";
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
