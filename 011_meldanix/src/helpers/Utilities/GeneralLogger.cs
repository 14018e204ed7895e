using log4net;

namespace meldanix
{
    /// <summary>
    /// Formatted log lines, written through log4net.
    /// </summary>
    static class GeneralLogger
    {
        public enum Level { NORMAL }

        private static readonly ILog LOG = LogManager.GetLogger(typeof(GeneralLogger));

        /// <summary>
        /// A NORMAL line is logged at info level.
        /// </summary>
        public static void Log(Level level, string format, params object[] args)
        {
            LOG.Info(string.Format(format, args));
        }
    }
}
