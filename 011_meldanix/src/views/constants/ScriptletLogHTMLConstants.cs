namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ScriptletLogHTMLConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ScriptletLogHTMLConstants
    {
        public const string DString = "DString";
        public const string GString = "GString";
        public const string RXString = "RXString";
    }
}
