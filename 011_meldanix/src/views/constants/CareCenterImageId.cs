namespace meldanix
{
    /// <summary>
    /// Constants that the views read as CareCenterImageId.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class CareCenterImageId
    {
        public const string BACKGROUND = "BACKGROUND";
    }
}
