namespace meldanix
{
    /// <summary>
    /// Constants that callers read as BaseStrings.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class BaseStrings
    {
        public const string PROFILER_COMPARE_MSG = "PROFILER_COMPARE_MSG";
        public const string PROFILER_CONFLICT_LOCALES = "PROFILER_CONFLICT_LOCALES";
        public const string PROFILER_CONTINUE = "PROFILER_CONTINUE";
        public const string PROFILER_GENERATE_MSG = "PROFILER_GENERATE_MSG";
        public const string PROFILER_LOCALES = "PROFILER_LOCALES";
        public const string PROFILER_READ_MSG = "PROFILER_READ_MSG";
        public const string PROFILER_WARN_ERROR = "PROFILER_WARN_ERROR";
    }
}
