namespace meldanix
{
    /// <summary>
    /// Constants that callers read as DialogStrings.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class DialogStrings
    {
        public const string GENERATE_PROFILER_HISTORY_DIFFS = "GENERATE_PROFILER_HISTORY_DIFFS";
        public const string GENERATE_PROFILER_HISTORY_DIFFS_2 = "GENERATE_PROFILER_HISTORY_DIFFS_2";
        public const string GENERATE_PROFILER_HISTORY_DIFFS_DONE = "GENERATE_PROFILER_HISTORY_DIFFS_DONE";
        public const string MINI_SYSINFO_DATA = "MINI_SYSINFO_DATA";
        public const string MINI_SYSINFO_END_DEVICE = "MINI_SYSINFO_END_DEVICE";
        public const string MINI_SYSINFO_END_PROPERTY = "MINI_SYSINFO_END_PROPERTY";
        public const string MINI_SYSINFO_END_SECTION = "MINI_SYSINFO_END_SECTION";
        public const string MINI_SYSINFO_HEADER = "MINI_SYSINFO_HEADER";
        public const string MINI_SYSINFO_IN_DEVICE = "MINI_SYSINFO_IN_DEVICE";
        public const string MINI_SYSINFO_IN_PROPERTY = "MINI_SYSINFO_IN_PROPERTY";
        public const string MINI_SYSINFO_IN_SECTION = "MINI_SYSINFO_IN_SECTION";
        public const string MINI_SYSINFO_TITLE = "MINI_SYSINFO_TITLE";
        public const string SYSINFO_TITLE = "SYSINFO_TITLE";
    }
}
