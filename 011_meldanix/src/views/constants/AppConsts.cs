namespace meldanix
{
    /// <summary>
    /// Constants that the views read as AppConsts.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class AppConsts
    {
        public const string EmptyDevice = "EmptyDevice";
    }
}
