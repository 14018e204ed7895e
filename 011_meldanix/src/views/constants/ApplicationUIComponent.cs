namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ApplicationUIComponent.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ApplicationUIComponent
    {
        public const string AMPERSAND = "AMPERSAND";
        public const string EXCEPTION_LAUNCHING_BROWSER = "EXCEPTION_LAUNCHING_BROWSER";
        public const string ISO_LANG = "ISO_LANG";
        public const string ISO_REGION = "ISO_REGION";
        public const string LAUNCHING_FEEDBACK_LINK = "LAUNCHING_FEEDBACK_LINK";
        public const string LAUNCH_FEEDBACK = "LAUNCH_FEEDBACK";
        public const string REGION_PARAMS = "REGION_PARAMS";
        public const string RESULT_PAGE_ADDITIONAL_INFORMATION = "RESULT_PAGE_ADDITIONAL_INFORMATION";
        public const string RESULT_PAGE_DETAILED_TEST_LOG = "RESULT_PAGE_DETAILED_TEST_LOG";
        public const string RESULT_PAGE_DETAILED_TEST_LOG_ICON = "RESULT_PAGE_DETAILED_TEST_LOG_ICON";
        public const string RESULT_PAGE_EXIT = "RESULT_PAGE_EXIT";
        public const string RESULT_PAGE_EXIT_ICON = "RESULT_PAGE_EXIT_ICON";
        public const string RESULT_PAGE_INFORMATION_ICON = "RESULT_PAGE_INFORMATION_ICON";
        public const string RESULT_PAGE_NEXT_ICON = "RESULT_PAGE_NEXT_ICON";
        public const string RESULT_PAGE_PREVIOUS_ICON = "RESULT_PAGE_PREVIOUS_ICON";
        public const string RESULT_PAGE_PREVIOUS_PAGE = "RESULT_PAGE_PREVIOUS_PAGE";
        public const string RESULT_PAGE_QUICKLINKS = "RESULT_PAGE_QUICKLINKS";
        public const string RESULT_PAGE_SENDFEEDBACK = "RESULT_PAGE_SENDFEEDBACK";
        public const string RESULT_PAGE_SENDFEEDBACK_ICON = "RESULT_PAGE_SENDFEEDBACK_ICON";
        public const string RESULT_PAGE_TEST_RESULT_INFORMATION = "RESULT_PAGE_TEST_RESULT_INFORMATION";
        public const string TAB_AND_DIALOG_PARAMS = "TAB_AND_DIALOG_PARAMS";
        public const string URL_DESCRIPTION = "URL_DESCRIPTION";
        public const string URL_PARAMS_DESCRIPTION = "URL_PARAMS_DESCRIPTION";
    }
}
