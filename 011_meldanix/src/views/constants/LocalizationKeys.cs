namespace meldanix
{
    /// <summary>
    /// Constants that the views read as LocalizationKeys.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class LocalizationKeys
    {
        public const string CANCEL_BUTTON = "CANCEL_BUTTON";
        public const string CAREPAGE_BACKBUTTON_TEXT = "CAREPAGE_BACKBUTTON_TEXT";
        public const string NO_BUTTON = "NO_BUTTON";
        public const string OK_BUTTON = "OK_BUTTON";
        public const string RETRY_BUTTON = "RETRY_BUTTON";
        public const string YES_BUTTON = "YES_BUTTON";
    }
}
