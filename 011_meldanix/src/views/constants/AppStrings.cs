namespace meldanix
{
    /// <summary>
    /// Constants that the views read as AppStrings.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class AppStrings
    {
        public const string ACTION = "ACTION";
        public const string ALERTS = "ALERTS";
        public const string FEEDBACKFORM = "FEEDBACKFORM";
        public const string MULTIPLE_ALERTS_TOOLTIP = "MULTIPLE_ALERTS_TOOLTIP";
        public const string REPAIR_SDR = "REPAIR_SDR";
        public const string RESULTS_LINK = "RESULTS_LINK";
        public const string SCRIPT = "SCRIPT";
        public const string SCRIPT_SPEC_KEY = "SCRIPT_SPEC_KEY";
        public const string SEPARATOR = "SEPARATOR";
        public const string SINGLE_ALERT_TOOLTIP = "SINGLE_ALERT_TOOLTIP";
        public const string URL = "URL";
        public const string WRONG_KEY = "WRONG_KEY";
    }
}
