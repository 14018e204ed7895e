/*
 * Action that opens a device class key under HKEY_LOCAL_MACHINE for writing, logs the upper and
 * lower filter values it finds there, and then deletes both values. It is not cached and always
 * reports itself executable. It does nothing when the key cannot be opened.
 */
using meldanix.apps.diskutilityapp;
using System;

using Microsoft.Win32;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;


using log4net;
using meldanix.apps;
namespace meldanix.controllers.actions.systemmodification
{
    class ChangeOpticalDriveFilters : IAction
    {

        /// <summary>
        /// Receives the old filter values at Error level before they are deleted, so the log keeps
        /// a record of what was removed.
        /// </summary>
        private static ILog log_ = LogManager.GetLogger(typeof(ChangeOpticalDriveFilters));
        public ChangeOpticalDriveFilters()
        {

        }
       
        public void Execute()
        {
            String key = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E965-E325-11CE-BFC1-08002BE10318}";
            // Write access is needed for the DeleteValue calls below; a null result, such as for a
            // missing key, ends Execute without any change.
            using (RegistryKey regkey = Registry.LocalMachine.OpenSubKey(key, true))
            {
                if (regkey == null)
                    return;
                // The as cast gives null for a value that is missing or not stored as a single
                // string, so such a value is not logged but is still deleted below.
                string objUsers = regkey.GetValue(DiskUtilityApp.UpperFilterRegistryKeyName) as string;
                if (null != objUsers)
                {
                    log_.Error(DiskUtilityApp.UpperFilterRegistryKeyName + @": " + objUsers);
                }
                
                string key2users = regkey.GetValue(DiskUtilityApp.LowerFilterRegistryKeyName) as string;
                if (null != key2users)
                {
                    log_.Error(DiskUtilityApp.LowerFilterRegistryKeyName + @": " + key2users);
                }
                // Passing false for throwOnMissingValue skips an absent value without an
                // exception, so a second run completes without error.
                regkey.DeleteValue(DiskUtilityApp.UpperFilterRegistryKeyName, false);
                regkey.DeleteValue(DiskUtilityApp.LowerFilterRegistryKeyName, false);
            }
        }

        public bool CacheAction()
        {
            return false;
        }

        public string HeaderString
        {
            get { return (string)DiskUtilityApp.RemoveFiltersHeaderString; }
        }

        public bool CanExecute()
        {
            return true;
        }
    }
}
