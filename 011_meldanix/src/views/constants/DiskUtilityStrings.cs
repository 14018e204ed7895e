namespace meldanix
{
    /// <summary>
    /// Constants that the views read as DiskUtilityStrings.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class DiskUtilityStrings
    {
        public const string DevInfoLink = "DevInfoLink";
        public const string SmallDevInfoIcon = "SmallDevInfoIcon";
    }
}
