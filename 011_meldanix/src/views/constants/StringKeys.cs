namespace meldanix.models.properties
{
    /// <summary>
    /// Constants that the views read as StringKeys.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class StringKeys
    {
        public const string sManualHowToVideoPath = "sManualHowToVideoPath";
        public const string sDone = "sDone";
        public const string sModuleScriptTestResults = "sModuleScriptTestResults";
        public const string sRunMultiplePasses = "sRunMultiplePasses";
        public const string sShowResult = "sShowResult";
        public const string sTestLabel = "sTestLabel";
        public const string sTestSingleMorePasses = "sTestSingleMorePasses";
    }
}
