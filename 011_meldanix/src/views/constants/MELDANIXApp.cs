namespace meldanix
{
    /// <summary>
    /// Constants that the views read as MELDANIXApp.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class MELDANIXApp
    {
        public const string HEADER_BUTTON_HELP = "HEADER_BUTTON_HELP";
        public const string HEADER_BUTTON_SETTINGS = "HEADER_BUTTON_SETTINGS";
        public const string HEADER_ICON_DIAGNOSTIC = "HEADER_ICON_DIAGNOSTIC";
        public const string HEADER_ICON_HEALTH = "HEADER_ICON_HEALTH";
        public const string HEADER_ICON_HOME = "HEADER_ICON_HOME";
        public const string HEADER_ICON_SECURITY = "HEADER_ICON_SECURITY";
        public const string HEADER_ICON_SUPPORT = "HEADER_ICON_SUPPORT";
        public const string HEADER_ICON_UTILITIES = "HEADER_ICON_UTILITIES";
        public const string ICON_HEADER_BUTTONS_DARK = "ICON_HEADER_BUTTONS_DARK";
        public const string ICON_HEADER_BUTTONS_LIGHT = "ICON_HEADER_BUTTONS_LIGHT";
        public const string ICON_HEADER_BUTTON_CLOSE = "ICON_HEADER_BUTTON_CLOSE";
        public const string ICON_HEADER_BUTTON_MAXIMIZE = "ICON_HEADER_BUTTON_MAXIMIZE";
        public const string ICON_HEADER_BUTTON_MINIMIZE = "ICON_HEADER_BUTTON_MINIMIZE";
        public const string ICON_HEADER_BUTTON_RESTORE = "ICON_HEADER_BUTTON_RESTORE";
        public const string ICON_HEADER_DIAGNOSTIC_GRAY = "ICON_HEADER_DIAGNOSTIC_GRAY";
        public const string ICON_HEADER_DIAGNOSTIC_GREEN = "ICON_HEADER_DIAGNOSTIC_GREEN";
        public const string ICON_HEADER_DIAGNOSTIC_GREEN_HOVER = "ICON_HEADER_DIAGNOSTIC_GREEN_HOVER";
        public const string ICON_HEADER_HEALTH_GRAY = "ICON_HEADER_HEALTH_GRAY";
        public const string ICON_HEADER_HEALTH_GREEN = "ICON_HEADER_HEALTH_GREEN";
        public const string ICON_HEADER_HEALTH_GREEN_HOVER = "ICON_HEADER_HEALTH_GREEN_HOVER";
        public const string ICON_HEADER_HEALTH_RED = "ICON_HEADER_HEALTH_RED";
        public const string ICON_HEADER_HEALTH_RED_HOVER = "ICON_HEADER_HEALTH_RED_HOVER";
        public const string ICON_HEADER_HEALTH_YELLOW = "ICON_HEADER_HEALTH_YELLOW";
        public const string ICON_HEADER_HEALTH_YELLOW_HOVER = "ICON_HEADER_HEALTH_YELLOW_HOVER";
        public const string ICON_HEADER_HOME_GRAY = "ICON_HEADER_HOME_GRAY";
        public const string ICON_HEADER_HOME_GREEN = "ICON_HEADER_HOME_GREEN";
        public const string ICON_HEADER_HOME_GREEN_HOVER = "ICON_HEADER_HOME_GREEN_HOVER";
        public const string ICON_HEADER_SECURITY_GRAY = "ICON_HEADER_SECURITY_GRAY";
        public const string ICON_HEADER_SECURITY_GREEN = "ICON_HEADER_SECURITY_GREEN";
        public const string ICON_HEADER_SECURITY_GREEN_HOVER = "ICON_HEADER_SECURITY_GREEN_HOVER";
        public const string ICON_HEADER_SECURITY_RED = "ICON_HEADER_SECURITY_RED";
        public const string ICON_HEADER_SECURITY_RED_HOVER = "ICON_HEADER_SECURITY_RED_HOVER";
        public const string ICON_HEADER_SECURITY_YELLOW = "ICON_HEADER_SECURITY_YELLOW";
        public const string ICON_HEADER_SECURITY_YELLOW_HOVER = "ICON_HEADER_SECURITY_YELLOW_HOVER";
        public const string ICON_HEADER_SUPPORT_GRAY = "ICON_HEADER_SUPPORT_GRAY";
        public const string ICON_HEADER_SUPPORT_GREEN = "ICON_HEADER_SUPPORT_GREEN";
        public const string ICON_HEADER_SUPPORT_GREEN_HOVER = "ICON_HEADER_SUPPORT_GREEN_HOVER";
        public const string ICON_HEADER_UTILITIES_GRAY = "ICON_HEADER_UTILITIES_GRAY";
        public const string ICON_HEADER_UTILITIES_GREEN = "ICON_HEADER_UTILITIES_GREEN";
        public const string ICON_HEADER_UTILITIES_GREEN_HOVER = "ICON_HEADER_UTILITIES_GREEN_HOVER";
        public const string SYSTOOLS_HEADER_ID = "SYSTOOLS_HEADER_ID";
    }
}
