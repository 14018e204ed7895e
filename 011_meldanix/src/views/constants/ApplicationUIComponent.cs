namespace meldanix
{
    /// <summary>
    /// The user-interface components whose label keys and image names the views read as
    /// ApplicationUIComponent.Member.LabelKey / .ImageKey: both are the component's own name.
    /// </summary>
    class ApplicationUIComponent
    {
        /// <summary>The localization key of the component's label.</summary>
        public readonly string LabelKey;

        /// <summary>The name of the component's image.</summary>
        public readonly string ImageKey;

        private ApplicationUIComponent(string key)
        {
            LabelKey = key;
            ImageKey = key;
        }

        public static readonly ApplicationUIComponent AMPERSAND = new ApplicationUIComponent("AMPERSAND");
        public static readonly ApplicationUIComponent EXCEPTION_LAUNCHING_BROWSER = new ApplicationUIComponent("EXCEPTION_LAUNCHING_BROWSER");
        public static readonly ApplicationUIComponent ISO_LANG = new ApplicationUIComponent("ISO_LANG");
        public static readonly ApplicationUIComponent ISO_REGION = new ApplicationUIComponent("ISO_REGION");
        public static readonly ApplicationUIComponent LAUNCHING_FEEDBACK_LINK = new ApplicationUIComponent("LAUNCHING_FEEDBACK_LINK");
        public static readonly ApplicationUIComponent LAUNCH_FEEDBACK = new ApplicationUIComponent("LAUNCH_FEEDBACK");
        public static readonly ApplicationUIComponent REGION_PARAMS = new ApplicationUIComponent("REGION_PARAMS");
        public static readonly ApplicationUIComponent RESULT_PAGE_ADDITIONAL_INFORMATION = new ApplicationUIComponent("RESULT_PAGE_ADDITIONAL_INFORMATION");
        public static readonly ApplicationUIComponent RESULT_PAGE_DETAILED_TEST_LOG = new ApplicationUIComponent("RESULT_PAGE_DETAILED_TEST_LOG");
        public static readonly ApplicationUIComponent RESULT_PAGE_DETAILED_TEST_LOG_ICON = new ApplicationUIComponent("RESULT_PAGE_DETAILED_TEST_LOG_ICON");
        public static readonly ApplicationUIComponent RESULT_PAGE_EXIT = new ApplicationUIComponent("RESULT_PAGE_EXIT");
        public static readonly ApplicationUIComponent RESULT_PAGE_EXIT_ICON = new ApplicationUIComponent("RESULT_PAGE_EXIT_ICON");
        public static readonly ApplicationUIComponent RESULT_PAGE_INFORMATION_ICON = new ApplicationUIComponent("RESULT_PAGE_INFORMATION_ICON");
        public static readonly ApplicationUIComponent RESULT_PAGE_NEXT_ICON = new ApplicationUIComponent("RESULT_PAGE_NEXT_ICON");
        public static readonly ApplicationUIComponent RESULT_PAGE_PREVIOUS_ICON = new ApplicationUIComponent("RESULT_PAGE_PREVIOUS_ICON");
        public static readonly ApplicationUIComponent RESULT_PAGE_PREVIOUS_PAGE = new ApplicationUIComponent("RESULT_PAGE_PREVIOUS_PAGE");
        public static readonly ApplicationUIComponent RESULT_PAGE_QUICKLINKS = new ApplicationUIComponent("RESULT_PAGE_QUICKLINKS");
        public static readonly ApplicationUIComponent RESULT_PAGE_SENDFEEDBACK = new ApplicationUIComponent("RESULT_PAGE_SENDFEEDBACK");
        public static readonly ApplicationUIComponent RESULT_PAGE_SENDFEEDBACK_ICON = new ApplicationUIComponent("RESULT_PAGE_SENDFEEDBACK_ICON");
        public static readonly ApplicationUIComponent RESULT_PAGE_TEST_RESULT_INFORMATION = new ApplicationUIComponent("RESULT_PAGE_TEST_RESULT_INFORMATION");
        public static readonly ApplicationUIComponent TAB_AND_DIALOG_PARAMS = new ApplicationUIComponent("TAB_AND_DIALOG_PARAMS");
        public static readonly ApplicationUIComponent URL_DESCRIPTION = new ApplicationUIComponent("URL_DESCRIPTION");
        public static readonly ApplicationUIComponent URL_PARAMS_DESCRIPTION = new ApplicationUIComponent("URL_PARAMS_DESCRIPTION");
    }
}
