namespace meldanix.Properties
{
    /// <summary>
    /// Constants that the views read as ReservedKeys.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ReservedKeys
    {
        public const string kAlertsQuickLink = "kAlertsQuickLink";
        public const string kContactUsUrl = "kContactUsUrl";
        public const string kScriptResults = "kScriptResults";
    }
}
