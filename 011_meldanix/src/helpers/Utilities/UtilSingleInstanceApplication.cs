using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using log4net;

namespace meldanix.helpers.Utilities
{
    /// <summary>
    /// One running instance of the program: a named mutex marks it, and other instances are found
    /// by process name.
    /// </summary>
    static class UtilSingleInstanceApplication
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(UtilSingleInstanceApplication));

        private const string MUTEX_NAME = "meldanix_SingleInstance";

        /// <summary>
        /// Held for the life of the process once this instance owns the name.
        /// </summary>
        private static Mutex instanceMutex;

        /// <summary>
        /// True when this is the only instance (it then keeps the mutex). Otherwise false, and
        /// with activateOther the other instance's window is brought to the front.
        /// </summary>
        public static bool EnforceSingleApplication(Form mainWindow, bool activateOther)
        {
            if (instanceMutex != null)
            {
                return true;
            }
            bool createdNew;
            Mutex mutex = new Mutex(true, MUTEX_NAME, out createdNew);
            if (createdNew)
            {
                instanceMutex = mutex;
                return true;
            }
            mutex.Close();
            LOG.Info("Another instance is running.");
            if (activateOther)
            {
                Process other = FindOtherInstance();
                if (other != null)
                {
                    Activate(other);
                }
            }
            return false;
        }

        /// <summary>
        /// Asks every other instance to close; one that has not closed after five seconds is
        /// killed.
        /// </summary>
        public static void CloseAllRunningInstances()
        {
            foreach (Process p in OtherInstances())
            {
                LOG.Info("Closing instance " + p.Id);
                if (!p.CloseMainWindow() || !p.WaitForExit(5000))
                {
                    p.Kill();
                }
            }
        }

        /// <summary>
        /// Sends keys (SendKeys syntax) to the running instance; false when there is none.
        /// </summary>
        public static bool SendKeys(string keys)
        {
            Process other = FindOtherInstance();
            if (other == null)
            {
                return false;
            }
            Activate(other);
            System.Windows.Forms.SendKeys.SendWait(keys);
            return true;
        }

        private static Process[] OtherInstances()
        {
            Process current = Process.GetCurrentProcess();
            return Array.FindAll(Process.GetProcessesByName(current.ProcessName), p => p.Id != current.Id);
        }

        private static Process FindOtherInstance()
        {
            Process[] others = OtherInstances();
            return others.Length > 0 ? others[0] : null;
        }

        private static void Activate(Process p)
        {
            try
            {
                Win32Interop.SetForegroundWindow(p.MainWindowHandle);
            }
            catch (Exception e)
            {
                LOG.Warn("Could not activate instance " + p.Id + ": " + e.Message);
            }
        }
    }
}
