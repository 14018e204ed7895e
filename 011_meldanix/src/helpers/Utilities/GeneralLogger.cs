using log4net;

namespace meldanix
{
    /// <summary>
    /// Formatted log lines at a level, written through log4net.
    /// </summary>
    static class GeneralLogger
    {
        public enum Level { DEBUG, NORMAL, ERROR }

        private static readonly ILog LOG = LogManager.GetLogger(typeof(GeneralLogger));

        public static void Log(Level level, string format, params object[] args)
        {
            string message = string.Format(format, args);
            switch (level)
            {
                case Level.DEBUG:
                    LOG.Debug(message);
                    break;
                case Level.ERROR:
                    LOG.Error(message);
                    break;
                default:
                    LOG.Info(message);
                    break;
            }
        }
    }
}
