namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ApplicationConfig.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ApplicationConfig
    {
        public const string PRODUCT_CATEGORY_IMAGE = "PRODUCT_CATEGORY_IMAGE";
    }
}
