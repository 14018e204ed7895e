namespace meldanix
{
    /// <summary>
    /// Constants that callers read as MELDANIXStrings.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class MELDANIXStrings
    {
        public const string Back = "Back";
        public const string MELDANIXHelp = "MELDANIXHelp";
        public const string Network = "Network";
        public const string NoInternetAccess = "NoInternetAccess";
        public const string OfferLinks = "OfferLinks";
        public const string PerformanceAndConfigurationHistory = "PerformanceAndConfigurationHistory";
        public const string Quicktest = "Quicktest";
        public const string RetestMELDANIX_RoleDevice = "RetestMELDANIX_RoleDevice";
        public const string RetestMELDANIX_RoleScript = "RetestMELDANIX_RoleScript";
        public const string TestingHistory = "TestingHistory";
    }
}
