namespace meldanix
{
    /// <summary>
    /// Constants that the views read as CommonConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class CommonConstants
    {
        public static class WebSupport
        {
            public const string NAME = "NAME";
        }
    }
}
