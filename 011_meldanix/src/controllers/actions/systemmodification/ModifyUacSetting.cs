/*
 * Action that writes the registry value named by DiskUtilityApp.REG_NAME_ENABLE_LUA under the key
 * DiskUtilityApp.RegistryUACKey in HKEY_LOCAL_MACHINE. It then reports through the callback
 * whether the write succeeded. The requested SettingValue is fixed at construction, and
 * GetRegistryValue turns it into the integer that is stored.
 */
using meldanix.apps.diskutilityapp;
using Microsoft.Win32;

using meldanix.helpers.externalinterfaces;
using meldanix.apps;


namespace meldanix.controllers.actions.systemmodification
{
    public class ModifyUacSetting : IAction
    {
        public delegate void OnCompleteDelegate();
        public enum SettingValue
        {
            On = 0,
            Off = 1
        }

        /// <summary>
        /// Optional; when it is null, the outcome can still be read through Success.
        /// </summary>
        private ActionResultDelegate callback_;
        private SettingValue value_;
        private bool success_;

        public ModifyUacSetting(SettingValue newValue, ActionResultDelegate func)
        {
            this.value_ = newValue;
            this.callback_ = func;
        }

        public void Execute()
        {
            RegistryKey key = null;
            try
            {
                // Any exception here propagates after the finally block closes an opened key, so
                // success_ stays unset and the callback is never reached.
                key = Registry.LocalMachine.OpenSubKey(DiskUtilityApp.RegistryUACKey, true);
                key.SetValue(DiskUtilityApp.REG_NAME_ENABLE_LUA, GetRegistryValue());
                success_ = true;
            }
            finally
            {
                if (key != null)
                    key.Close();
            }

            // Runs only after the key is closed, so the callback sees the registry write already
            // finished.
            if (callback_ != null)
                callback_(success_);
        }

        public bool CacheAction()
        {
            return true;
        }

        public string HeaderString
        {
            get { return (string)DiskUtilityApp.UACSettingName; }
        }

        public bool CanExecute()
        {
            return true;
        }

        public bool Success
        {
            get
            {
                return success_;
            }
        }

        /// <summary>
        /// Maps the enum to the stored number rather than to its underlying value: On (0) stores 1
        /// and Off (1) stores 0.
        /// </summary>
        private object GetRegistryValue()
        {
            if (value_ == SettingValue.On)
            {
                return 1; 
            }
            else
                return 0;
        }
    }
}
