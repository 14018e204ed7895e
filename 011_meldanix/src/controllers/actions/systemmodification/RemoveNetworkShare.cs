/*
 * Action that removes a named network share through WMI after the user confirms in a message box.
 * Execute first calls GetUserAcknowledgement, then queries Win32_Share for the escaped name. It
 * deletes each result whose Name matches the stored name exactly. The action is not cached and is
 * always reported executable.
 */
using meldanix.apps.diskutilityapp;
using System;
using System.Management;
using System.Windows.Forms;
using meldanix.apps;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;

using log4net;

namespace meldanix.controllers.actions.systemmodification
{
    /// <summary>
    /// Controller Action to Remove Network shares
    /// </summary>
    class RemoveNetworkShare : IAction
    {
        /// <summary>
        /// Used both in the WQL query and in the exact comparison before deletion, so it must match
        /// the share's Name as stored.
        /// </summary>
        private string name_;
        public RemoveNetworkShare(string shareName)
        {
            this.name_ = shareName;
        }

        public void Execute()
        {
            // Cancelling the dialog returns before any WMI query runs.
            if (!GetUserAcknowledgement()) 
                return;

            // Backslashes are doubled before single quotes are escaped, so the backslash added
            // before a quote is not doubled again; for example x\y'z becomes x\\y\'z inside the
            // quoted literal.
            string escapedName = (name_ ?? string.Empty).Replace(@"\", @"\\").Replace("'", @"\'");
            ManagementObjectSearcher objectSearcher = new ManagementObjectSearcher("Select * from Win32_Share Where Name='" + escapedName + "'");
            ManagementObjectCollection results = objectSearcher.Get();
            foreach (ManagementObject share in results)
            {
                string tempShareName = share["Name"].ToString();

                // Rechecks each result against name_ with ordinary string equality before calling
                // Delete.
                if (tempShareName == name_)
                {
                    share.Delete();
                }
            }
        }

        public bool CacheAction()
        {
            return false;
        }

        public string HeaderString
        {
            get { return (string)DiskUtilityApp.RemoveShareName; }
        }
        
        public bool CanExecute()
        {
            return true;
        }

        private bool GetUserAcknowledgement()
        {
            string title = Localization.GetString(DiskUtilityApp.RemoveShareConfirmationTitle);
            string message = Localization.GetString(DiskUtilityApp.RemoveShareConfirmationMessage);
            // The placeholder text named by RemoveShareConfirmationMessageAdd is replaced with the
            // share name in the localized message.
            message = message.Replace(DiskUtilityApp.RemoveShareConfirmationMessageAdd, name_);

            DialogResult result = MessageBox.Show(message, title, MessageBoxButtons.OKCancel);
            // Only OK confirms; Cancel or closing the box returns false.
            return result == DialogResult.OK ? true : false;
        }
    }
}
