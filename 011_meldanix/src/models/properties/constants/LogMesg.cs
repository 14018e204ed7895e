namespace meldanix
{
    /// <summary>Log message parts that callers read as LogMesg.Member().</summary>
    static class LogMesg
    {
        public static string Enter() { return "Enter"; }
        public static string ExitException() { return "Exit on exception: "; }
        public static string StackTrace() { return " Stack trace: "; }
    }
}
