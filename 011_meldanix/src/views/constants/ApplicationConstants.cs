namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ApplicationConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ApplicationConstants
    {
        public const string BURNER_APP = "BURNER_APP";
        public const string BURNER_MSI = "BURNER_MSI";
        public const string DESCRIPTIVE_NAME = "DESCRIPTIVE_NAME";
        public const string DEVICE_NAMED = "DEVICE_NAMED";
        public const string DISK_UTILITY_REGKEY = "DISK_UTILITY_REGKEY";
        public const string GET_TORRITIX_CE2_INFO_URL = "GET_TORRITIX_CE2_INFO_URL";
    }
}
