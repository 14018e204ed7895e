namespace meldanix
{
    /// <summary>
    /// Constants that the views read as AppResources.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class AppResources
    {
        public const string LEFT_ICON_TPL = "LEFT_ICON_TPL";
        public const string RIGHT_ICON_TPL = "RIGHT_ICON_TPL";
    }
}
