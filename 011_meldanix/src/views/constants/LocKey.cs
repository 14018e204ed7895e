namespace meldanix
{
    /// <summary>
    /// Constants that the views read as LocKey.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class LocKey
    {
        public const string BL_PAGE_SCRIPTRESULT_TEST_IN_PROGRESS = "BL_PAGE_SCRIPTRESULT_TEST_IN_PROGRESS";
        public const string BL_SCRIPT_RESULT_TEST_RUNNING = "BL_SCRIPT_RESULT_TEST_RUNNING";
        public const string BUTTON_DIAG_TOOLS = "BUTTON_DIAG_TOOLS";
        public const string BUTTON_HEALTH_STATUS = "BUTTON_HEALTH_STATUS";
        public const string BUTTON_OPTIONAL = "BUTTON_OPTIONAL";
        public const string BUTTON_SECURITY_STATUS = "BUTTON_SECURITY_STATUS";
        public const string BUTTON_TOOLS = "BUTTON_TOOLS";
        public const string CLOSE_TOOLS = "CLOSE_TOOLS";
        public const string INFO_SCRIPT_RUNNING_OVERALL_DESCRIPTION = "INFO_SCRIPT_RUNNING_OVERALL_DESCRIPTION";
        public const string INFO_SCRIPT_RUNNING_OVERALL_TITLE = "INFO_SCRIPT_RUNNING_OVERALL_TITLE";
        public const string LABEL_CANCEL = "LABEL_CANCEL";
        public const string TABLE_SCRIPT_DEVICE = "TABLE_SCRIPT_DEVICE";
        public const string TABLE_SCRIPT_PROGRESS = "TABLE_SCRIPT_PROGRESS";
        public const string TABLE_SCRIPT_TEST = "TABLE_SCRIPT_TEST";
        public const string TAB_TITLE_ISSUES_REPORTED = "TAB_TITLE_ISSUES_REPORTED";
        public const string TAB_TITLE_LAST_SCHEDULE_RUN = "TAB_TITLE_LAST_SCHEDULE_RUN";
        public const string TAB_TITLE_NEWS = "TAB_TITLE_NEWS";
        public const string TAB_TITLE_RECENT_MESSAGES = "TAB_TITLE_RECENT_MESSAGES";
        public const string TAB_TITLE_TROUBLE_SHOOTERS = "TAB_TITLE_TROUBLE_SHOOTERS";
        public const string TOOLS = "TOOLS";
    }
}
