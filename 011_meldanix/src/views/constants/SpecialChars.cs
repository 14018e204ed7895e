namespace meldanix
{
    /// <summary>
    /// Constants that the views read as SpecialChars.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class SpecialChars
    {
        public const string ALT_ENTER = "ALT_ENTER";
    }
}
