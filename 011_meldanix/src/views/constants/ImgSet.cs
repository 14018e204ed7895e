namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ImgSet.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ImgSet
    {
        public const string NO3DEDGE_4CORNER = "NO3DEDGE_4CORNER";
        public const string STANDARD_4CORNER = "STANDARD_4CORNER";
    }
}
