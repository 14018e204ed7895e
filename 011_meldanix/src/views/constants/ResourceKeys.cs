namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ResourceKeys.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ResourceKeys
    {
        public const string Footer_CaldelioLogo = "Footer_CaldelioLogo";
        public const string Footer_ComputerIcon_Image = "Footer_ComputerIcon_Image";
        public const string URL_Feedback = "URL_Feedback";
        public const string URL_Feedback_HDD = "URL_Feedback_HDD";
        public const string URL_HDDSupport = "URL_HDDSupport";
        public const string Utility_Launch_HDD_Manufacturers_Feedback = "Utility_Launch_HDD_Manufacturers_Feedback";
        public const string Utility_Launch_HDD_Manufacturers_Feedback_Image = "Utility_Launch_HDD_Manufacturers_Feedback_Image";
        public const string Utility_Launch_HDD_Manufacturers_Support = "Utility_Launch_HDD_Manufacturers_Support";
        public const string Utility_Launch_HDD_Manufacturers_Support_Image = "Utility_Launch_HDD_Manufacturers_Support_Image";
    }
}
