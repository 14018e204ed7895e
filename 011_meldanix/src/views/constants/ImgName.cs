namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ImgName.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ImgName
    {
        public const string Alternate_Options_Normal = "Alternate_Options_Normal";
        public const string Classic_Options_Normal = "Classic_Options_Normal";
        public const string HTTB_HEALTH_BACKGROUND = "HTTB_HEALTH_BACKGROUND";
        public const string HTTB_HEALTH_BACKGROUND_ALTERNATE = "HTTB_HEALTH_BACKGROUND_ALTERNATE";
        public const string Icon_Diagnostics = "Icon_Diagnostics";
        public const string Icon_Health_Happy = "Icon_Health_Happy";
        public const string Icon_Health_Happy_Alternate = "Icon_Health_Happy_Alternate";
        public const string Icon_Health_NoInformation = "Icon_Health_NoInformation";
        public const string Icon_Health_NoInformation_Alternate = "Icon_Health_NoInformation_Alternate";
        public const string Icon_Health_Unhappy = "Icon_Health_Unhappy";
        public const string Icon_Health_Unhappy_Alternate = "Icon_Health_Unhappy_Alternate";
        public const string Icon_Health_Unknown = "Icon_Health_Unknown";
        public const string Icon_Health_Unknown_Alternate = "Icon_Health_Unknown_Alternate";
        public const string Icon_Security_NoInformation = "Icon_Security_NoInformation";
        public const string Icon_Security_NoInformation_Alternate = "Icon_Security_NoInformation_Alternate";
        public const string Icon_Security_Secure = "Icon_Security_Secure";
        public const string Icon_Security_Secure_Alternate = "Icon_Security_Secure_Alternate";
        public const string Icon_Security_Unknown = "Icon_Security_Unknown";
        public const string Icon_Security_Unknown_Alternate = "Icon_Security_Unknown_Alternate";
        public const string Icon_Security_Unsecure = "Icon_Security_Unsecure";
        public const string Icon_Security_Unsecure_Alternate = "Icon_Security_Unsecure_Alternate";
        public const string NoIcon = "NoIcon";
        public const string STANDARD_SUMMARY_BAR = "STANDARD_SUMMARY_BAR";
        public const string STANDARD_SUMMARY_BAR_ALTERNATE = "STANDARD_SUMMARY_BAR_ALTERNATE";
        public const string SYSTEMTOOLS_LOGO_IMAGE = "SYSTEMTOOLS_LOGO_IMAGE";
        public const string ZALRALIA_LOGO_IMAGE = "ZALRALIA_LOGO_IMAGE";
    }
}
