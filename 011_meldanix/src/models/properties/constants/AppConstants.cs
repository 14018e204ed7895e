namespace meldanix
{
    /// <summary>
    /// Constants that callers read as AppConstants.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class AppConstants
    {
        public const string CHAR_DASH = "-";
        public const string CHAR_SLASH = "/";
        public const string CHAR_UNDERSCORE = "_";
    }
}
