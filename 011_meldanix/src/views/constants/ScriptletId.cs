namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ScriptletId.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ScriptletId
    {
        public const string CARECENTER_RECENT_MESSAGES = "CARECENTER_RECENT_MESSAGES";
        public const string LAST_SCHEDULED_RUN = "LAST_SCHEDULED_RUN";
        public const string NEWS = "NEWS";
        public const string NEWS_ITEM = "NEWS_ITEM";
        public const string OFFERS = "OFFERS";
        public const string SYSTEM_INFO_OFFERS = "SYSTEM_INFO_OFFERS";
        public const string SYSTEM_TOOLS = "SYSTEM_TOOLS";
        public const string SYSTEM_TOOLS_ALERTS = "SYSTEM_TOOLS_ALERTS";
        public const string SYSTEM_TOOLS_OFFERS = "SYSTEM_TOOLS_OFFERS";
        public const string SYSTEM_TOOLS_TAB = "SYSTEM_TOOLS_TAB";
        public const string TROUBLE_SHOOTERS = "TROUBLE_SHOOTERS";
    }
}
