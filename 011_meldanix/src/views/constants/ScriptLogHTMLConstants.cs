namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ScriptLogHTMLConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ScriptLogHTMLConstants
    {
        public const string LString = "LString";
        public const string RXString = "RXString";
    }
}
