using System;
using log4net;

namespace meldanix.helpers.Utilities
{
    using DateTime = System.DateTime;
    /// <summary>
    /// Meant for a using block: the wall-clock time from construction to Dispose is logged at debug
    /// level.
    /// </summary>
    class LogTimer: IDisposable 
    {
        private ILog log_;
        private String message_;
        private DateTime start_;

        public LogTimer(ILog log, String message)
        {
            log_ = log;
            message_ = message;
            start_ = DateTime.Now;
        }

        public void Dispose()
        {
            DateTime end = DateTime.Now;
            TimeSpan sp = end - start_;
            log_.Debug("LogTimer [" + message_ + "] => " + sp.ToString());
        }
    }
}
