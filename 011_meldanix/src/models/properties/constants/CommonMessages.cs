namespace meldanix
{
    /// <summary>
    /// Constants that callers read as CommonMessages.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class CommonMessages
    {
        public const string BACKSLASH = "\\";
        public const string BLANK = "";
        public const string COMMA = ",";
        public const string PARAMETER = "{0}";
    }
}
