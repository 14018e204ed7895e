using System;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using log4net;
using meldanix.models.properties;

namespace meldanix.helpers.Utilities
{
    /// <summary>
    /// Start checks: the program runs with administrator rights and not beside the audio
    /// troubleshooter.
    /// </summary>
    static class UtilAdminPrivileges
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(UtilAdminPrivileges));

        /// <summary>
        /// Without administrator rights, shows the pre-authentication string of messageKey and,
        /// when exit is set, ends the program.
        /// </summary>
        public static bool Verify(string messageKey, bool exit)
        {
            if (new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                return true;
            }
            LOG.Error("Not running with administrator rights.");
            MessageBox.Show(Localization.GetStringPreAuth(messageKey));
            if (exit)
            {
                Environment.Exit(-1);
            }
            return false;
        }

        /// <summary>
        /// Ends the program while the troubleshooter runs.
        /// </summary>
        public static void VerifyTroubleshooterNotRunning()
        {
            Mutex mutex;
            if (Mutex.TryOpenExisting(libPowerShell.win32Wrapper.TROUBLESHOOTER_MUTEX, out mutex))
            {
                mutex.Close();
                LOG.Error("The troubleshooter is running: exiting.");
                Environment.Exit(0);
            }
        }
    }
}
