namespace meldanix
{
    /// <summary>
    /// Constants that the views read as IEXT.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class IEXT
    {
        public const string CLOSE24 = "CLOSE24";
        public const string IMAGES = "IMAGES";
        public const string TOOLS24 = "TOOLS24";
    }
}
