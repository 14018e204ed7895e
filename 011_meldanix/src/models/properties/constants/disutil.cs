namespace meldanix.apps.diskutilityapp
{
    /// <summary>
    /// Command-line options that choose the home page.
    /// </summary>
    static class disutil
    {
        public const string hasCommandLine = meldanix.models.properties.Localization.CMD_DEVICE;
        public const string sysinfoCommandLine = "--sysinfo";
        public const string sbCommandLine = "--sandbox";
        public const string testWindowCommandLine = "--testwindow";
    }
}
