namespace meldanix
{
    /// <summary>
    /// Constants that the views read as Str.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class Str
    {
        public const string ApplicationLarge = "ApplicationLarge";
        public const string ButtonCancelScript = "ButtonCancelScript";
        public const string Colon = "Colon";
        public const string CurrentDeviceLabel = "CurrentDeviceLabel";
        public const string CurrentProgressMessageLabel = "CurrentProgressMessageLabel";
        public const string HundredPercentProgress = "HundredPercentProgress";
        public const string OverallProgressLabel = "OverallProgressLabel";
        public const string PleaseWaitEllipsis = "PleaseWaitEllipsis";
        public const string SCRIPT_FINSHED_LABEL = "SCRIPT_FINSHED_LABEL";
    }
}
