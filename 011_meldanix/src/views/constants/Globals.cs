namespace meldanix.Properties
{
    /// <summary>
    /// Constants that the views read as Globals.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class Globals
    {
        public const string kActionApplicationSettings = "kActionApplicationSettings";
        public const string kActionCreateBootableCD = "kActionCreateBootableCD";
        public const string kActionEnumerateHardware = "kActionEnumerateHardware";
        public const string kActionGetProductInfo = "kActionGetProductInfo";
        public const string kActionHardwareResults = "kActionHardwareResults";
        public const string kActionOpenHelpWindow = "kActionOpenHelpWindow";
        public const string kActionScriptResults = "kActionScriptResults";
        public const string kActionSystemInfo = "kActionSystemInfo";
        public const string kActionSystemProfile = "kActionSystemProfile";
        public const string kImageElementKey = "kImageElementKey";
        public const string kQuicklinkElementKey = "kQuicklinkElementKey";
        public const string kScriptQuicklinkElementKey = "kScriptQuicklinkElementKey";
        public const string kUrlQuicklinkElementKey = "kUrlQuicklinkElementKey";
    }
}
