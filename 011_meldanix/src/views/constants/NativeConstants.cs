namespace meldanix
{
    /// <summary>
    /// Constants that the views read as NativeConstants.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class NativeConstants
    {
        public const string RSRC_INFORMATION_16 = "RSRC_INFORMATION_16";
        public const string RSRC_WRITE_PC_BLUE_48 = "RSRC_WRITE_PC_BLUE_48";
    }
}
