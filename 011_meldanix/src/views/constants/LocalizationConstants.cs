namespace meldanix
{
    /// <summary>
    /// Constants that the views read as LocalizationConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class LocalizationConstants
    {
        public const string PP_TTB_TIPS = "PP_TTB_TIPS";
    }
}
