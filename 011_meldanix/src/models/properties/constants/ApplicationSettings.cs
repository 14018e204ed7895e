namespace meldanix
{
    /// <summary>
    /// Constants that callers read as ApplicationSettings.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class ApplicationSettings
    {
        public const string NotTestableAlert = "NotTestableAlert";
        public const string VirtualPrinterKey = "VirtualPrinterKey";
    }
}
