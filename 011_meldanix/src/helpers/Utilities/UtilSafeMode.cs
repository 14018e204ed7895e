using System;
using System.Windows.Forms;
using log4net;
using meldanix.models.properties;

namespace meldanix.helpers.Utilities
{
    /// <summary>
    /// Start check: Windows is not booted in safe mode.
    /// </summary>
    static class UtilSafeMode
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(UtilSafeMode));

        /// <summary>
        /// In safe mode, shows the pre-authentication string of messageKey and, when exit is set,
        /// ends the program.
        /// </summary>
        public static bool Verify(string messageKey, bool exit)
        {
            if (SystemInformation.BootMode == BootMode.Normal)
            {
                return true;
            }
            LOG.Error("Running in safe mode.");
            MessageBox.Show(Localization.GetStringPreAuth(messageKey));
            if (exit)
            {
                Environment.Exit(-1);
            }
            return false;
        }
    }
}
