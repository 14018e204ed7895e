namespace meldanix
{
    /// <summary>
    /// Constants that the views read as BorderWindowConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class BorderWindowConstants
    {
        public const string CLOSE = "CLOSE";
        public const string MAXIMIZE = "MAXIMIZE";
        public const string MINIMIZE = "MINIMIZE";
        public const string RESTORE = "RESTORE";
    }
}
