namespace meldanix
{
    /// <summary>
    /// Constants that the views read as IGlobalLocale.Member: keys passed to Localization.GetString
    /// are their own names.
    /// </summary>
    static class IGlobalLocale
    {
        public const string TAG_SUMMARY_BIOS = "TAG_SUMMARY_BIOS";
        public const string TAG_SUMMARY_LOADING = "TAG_SUMMARY_LOADING";
        public const string TAG_SUMMARY_PRODUCT = "TAG_SUMMARY_PRODUCT";
        public const string TAG_SUMMARY_SERIAL = "TAG_SUMMARY_SERIAL";
        public const string TAG_SUMMARY_WARRANTY = "TAG_SUMMARY_WARRANTY";
    }
}
