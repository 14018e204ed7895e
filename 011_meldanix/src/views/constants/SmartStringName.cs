namespace meldanix
{
    /// <summary>
    /// Constants that the views read as SmartStringName.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class SmartStringName
    {
        public const string FOOTER_COPYRIGHT = "FOOTER_COPYRIGHT";
        public const string FOOTER_SEND_FEEDBACK_LINK = "FOOTER_SEND_FEEDBACK_LINK";
        public const string FOOTER_SETTINGS_LINK_TEXT = "FOOTER_SETTINGS_LINK_TEXT";
        public const string FOOTER_SUPPORT_LINK = "FOOTER_SUPPORT_LINK";
    }
}
