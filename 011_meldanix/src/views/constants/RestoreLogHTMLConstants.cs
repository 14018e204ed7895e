namespace meldanix
{
    /// <summary>
    /// Constants that the views read as RestoreLogHTMLConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class RestoreLogHTMLConstants
    {
        public const string ELString = "ELString";
        public const string GString = "GString";
        public const string RXString = "RXString";
        public const string ZString = "ZString";
    }
}
