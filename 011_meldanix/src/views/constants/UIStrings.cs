namespace meldanix
{
    /// <summary>
    /// Constants that the views read as UIStrings.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class UIStrings
    {
        public const string ELAPSED_TIME_FORMAT = "ELAPSED_TIME_FORMAT";
        public const string ELAPSED_TIME_TITLE = "ELAPSED_TIME_TITLE";
        public const string NUMBER = "NUMBER";
        public const string SCRIPT_RUNNING_CANCEL_BTN_TEXT = "SCRIPT_RUNNING_CANCEL_BTN_TEXT";
        public const string SCRIPT_RUNNING_IMAGE = "SCRIPT_RUNNING_IMAGE";
        public const string SCRIPT_RUNNING_UPD_PROGRESS = "SCRIPT_RUNNING_UPD_PROGRESS";
        public const string SCRIPT_RUNNING_WINDOW_DESCRIPTION = "SCRIPT_RUNNING_WINDOW_DESCRIPTION";
    }
}
