namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ImageKey.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ImageKey
    {
        public const string CARECENTER_FOOTER_SEND_FEEDBACK_IMAGE = "CARECENTER_FOOTER_SEND_FEEDBACK_IMAGE";
        public const string CARECENTER_FOOTER_SUPPORT_LINK_IMAGE = "CARECENTER_FOOTER_SUPPORT_LINK_IMAGE";
        public const string LOGO_FOOTER_LOGO = "LOGO_FOOTER_LOGO";
        public const string TOP_SETTINGS_NOCOLOR = "TOP_SETTINGS_NOCOLOR";
    }
}
