namespace meldanix
{
    /// <summary>
    /// Constants that the views read as Images.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class Images
    {
        public const string ALMEZO_SMALL_LOGO = "ALMEZO_SMALL_LOGO";
        public const string DL320SOLVORIX = "DL320SOLVORIX";
        public const string HELP_BOOK = "HELP_BOOK";
        public const string LOGOTOP = "LOGOTOP";
        public const string TC_ENTERPRISE_RECOMMENDED = "TC_ENTERPRISE_RECOMMENDED";
    }
}
