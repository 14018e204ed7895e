namespace meldanix.Properties
{
    /// <summary>
    /// Constants that the views read as LinkPanelGroup.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class LinkPanelGroup
    {
        public const string kImageKeyPrefix = "kImageKeyPrefix";
        public const string kImageKeySuffixActive = "kImageKeySuffixActive";
        public const string kImageKeySuffixInactive = "kImageKeySuffixInactive";
    }
}
