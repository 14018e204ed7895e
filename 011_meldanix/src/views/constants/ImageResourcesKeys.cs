namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ImageResourcesKeys.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ImageResourcesKeys
    {
        public const string Host_and_Cloud_Password_Management = "Host_and_Cloud_Password_Management";
    }
}
