namespace meldanix.Properties
{
    /// <summary>
    /// Constants that the views read as ErrorStrings.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ErrorStrings
    {
        public const string kNoScriptFound = "kNoScriptFound";
        public const string kVerifyScriptExists = "kVerifyScriptExists";
    }
}
