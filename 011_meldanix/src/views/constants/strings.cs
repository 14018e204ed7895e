namespace meldanix
{
    /// <summary>
    /// Constants that the views read as strings.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class strings
    {
        public const string The = "The";
        public const string Turning = "Turning";
        public const string options_check_all = "options_check_all";
        public const string options_divider = "options_divider";
        public const string options_uncheck_all = "options_uncheck_all";
    }
}
