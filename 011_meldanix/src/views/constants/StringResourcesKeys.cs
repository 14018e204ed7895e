namespace meldanix
{
    /// <summary>
    /// Constants that the views read as StringResourcesKeys.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class StringResourcesKeys
    {
        public const string ContactUs_html = "ContactUs_html";
        public const string Contact_us = "Contact_us";
    }
}
