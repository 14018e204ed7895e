namespace meldanix
{
    /// <summary>
    /// Constants that the views read as PCDRConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class PCDRConstants
    {
        public const string PCDR_APP_CONTROL_FOOTER_HELP_LINK = "PCDR_APP_CONTROL_FOOTER_HELP_LINK";
        public const string PCDR_APP_CONTROL_FOOTER_HELP_LINK_DEFAULT_VALUE = "PCDR_APP_CONTROL_FOOTER_HELP_LINK_DEFAULT_VALUE";
        public const string PCDR_APP_CONTROL_FOOTER_SETTINGS_LINK = "PCDR_APP_CONTROL_FOOTER_SETTINGS_LINK";
        public const string PCDR_APP_CONTROL_FOOTER_SETTINGS_LINK_DEFAULT_VALUE = "PCDR_APP_CONTROL_FOOTER_SETTINGS_LINK_DEFAULT_VALUE";
        public const string PCDR_BODY_PANEL = "PCDR_BODY_PANEL";
        public const string PCDR_LOGO_IMG = "PCDR_LOGO_IMG";
        public const string PCDR_LOGO_IMG_TEXT_DEFAULT_VALUE = "PCDR_LOGO_IMG_TEXT_DEFAULT_VALUE";
        public const string PCDR_LOGO_TEXT = "PCDR_LOGO_TEXT";
        public const string PCDR_LOGO_TEXT_DEFAULT_VALUE = "PCDR_LOGO_TEXT_DEFAULT_VALUE";
        public const string PCDR_SYSTEM_TOOLS_FOOTER = "PCDR_SYSTEM_TOOLS_FOOTER";
    }
}
