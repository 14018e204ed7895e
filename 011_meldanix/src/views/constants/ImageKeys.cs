namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ImageKeys.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ImageKeys
    {
        public const string POSTIT = "POSTIT";
        public const string pExclamationSystemToolsHDD = "pExclamationSystemToolsHDD";
    }
}
