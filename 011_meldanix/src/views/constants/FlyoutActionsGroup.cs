namespace meldanix.Properties
{
    /// <summary>
    /// Constants that the views read as FlyoutActionsGroup.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class FlyoutActionsGroup
    {
        public const string kAlerts = "kAlerts";
        public const string kContactUs = "kContactUs";
        public const string kExit = "kExit";
        public const string kOffers = "kOffers";
        public const string kRemoteAssistance = "kRemoteAssistance";
        public const string kSolutions = "kSolutions";
    }
}
