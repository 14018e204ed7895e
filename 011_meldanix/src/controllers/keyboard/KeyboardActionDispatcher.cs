#region " Using Directives "
using System;
using System.Windows.Forms;
using meldanix.helpers.externalinterfaces;
using Microsoft.Win32;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
#endregion


namespace meldanix.controllers.keyboard
{
    /// <summary>
    /// Dispatches keyboard and system messages to the appropriate places in the program.
    /// </summary>
    class KeyboardActionDispatcher
    {
        #region Public Methods
        /// <summary>
        /// This is called by the main UI to send keyboard messages to us.
        /// </summary>
        public static void HandleKeys(Object sender, KeyEventArgs e)
        {
            // Checked first, so Ctrl+Shift+S never falls through to another shortcut.
            if(e.Control && e.Shift && e.KeyCode == Keys.S)
            {
                e.Handled = true;
                MainController.Instance.ActionManager.Execute(new CopySysinfoToClipboard());
            }
            else if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                MainController.Instance.ActionManager.Execute(new ShowHelpWindow());
            }
            // mini sysinfo
            else if (e.Control && e.KeyCode == Keys.H)
            {
                e.Handled = true;
                if (AppSetting.SHOW_MINI_SYSINFO.BoolValue)
                {
                    MainController.Instance.ActionManager.Execute(new LaunchMiniSysinfo());
                }
            }
        }

        public static bool HandleMessages(ref Message m)
        {
            // Never claims a message, so every message passes through.
            return false;
        }
        #endregion
    }
}
