namespace meldanix
{
    /// <summary>
    /// Constants that the views read as Utilities.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class Utilities
    {
        public const string DASH = "DASH";
        public const string FileDialogFilterExtensions = "FileDialogFilterExtensions";
    }
}
