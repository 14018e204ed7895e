namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ScriptGroupKeys.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ScriptGroupKeys
    {
        public const string DATA_MIGRAATION_GROUP = "DATA_MIGRAATION_GROUP";
        public const string SMART_CHECK_GROUP = "SMART_CHECK_GROUP";
        public const string SURFACE_SCAN_GROUP = "SURFACE_SCAN_GROUP";
    }
}
