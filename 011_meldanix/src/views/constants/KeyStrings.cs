namespace meldanix
{
    /// <summary>
    /// Constants that the views read as KeyStrings.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class KeyStrings
    {
        public const string DISK_CARE_CENTER = "DISK_CARE_CENTER";
        public const string HELP = "HELP";
        public const string KEY_ACTIVE_HELP = "KEY_ACTIVE_HELP";
        public const string KEY_INACTIVE_HELP = "KEY_INACTIVE_HELP";
        public const string KEY_INACTIVE_HOME = "KEY_INACTIVE_HOME";
        public const string KEY_INACTIVE_REFRESH = "KEY_INACTIVE_REFRESH";
        public const string KEY_PRESSED_HELP = "KEY_PRESSED_HELP";
        public const string PRODUCT_NAME = "PRODUCT_NAME";
        public const string REFRESH = "REFRESH";
    }
}
