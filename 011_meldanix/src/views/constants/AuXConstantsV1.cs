namespace meldanix
{
    /// <summary>
    /// Constants that the views read as AuXConstantsV1.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class AuXConstantsV1
    {
        public const string RUN_ATAPI_SCRIPT = "RUN_ATAPI_SCRIPT";
    }
}
