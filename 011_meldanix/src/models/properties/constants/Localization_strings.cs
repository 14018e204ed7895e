namespace meldanix
{
    /// <summary>
    /// Constants that callers read as Localization_strings.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class Localization_strings
    {
        public const string AuthenticationMessage = "AuthenticationMessage";
        public const string AuthenticationTitle = "AuthenticationTitle";
    }
}
