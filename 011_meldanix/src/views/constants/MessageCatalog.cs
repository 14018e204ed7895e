namespace meldanix
{
    /// <summary>
    /// Constants that the views read as MessageCatalog.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class MessageCatalog
    {
        public const string HELP = "HELP";
        public static class Images
        {
            public const string LOGO_CDC_SMALL_PNG = "LOGO_CDC_SMALL_PNG";
        }
        public const string SETTINGS = "SETTINGS";
        public const string TITLE_MELDANIX_CAMPUS_INCIDENT_RESPONSE = "TITLE_MELDANIX_CAMPUS_INCIDENT_RESPONSE";
    }
}
