namespace meldanix
{
    /// <summary>
    /// Constants that the views read as DiskLogHTMLConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class DiskLogHTMLConstants
    {
        public const string ASString = "ASString";
        public const string BwString = "BwString";
        public const string GString = "GString";
        public const string OnString = "OnString";
        public const string PString = "PString";
        public const string RXString = "RXString";
        public const string ScriptTitleString = "ScriptTitleString";
        public const string WeString = "WeString";
        public const string rPString = "rPString";
    }
}
