namespace meldanix.models.utilities
{
    using Microsoft.Win32;

    /// <summary>
    /// Registry keys named by their full path ("HKEY_CURRENT_USER\Software\...").
    /// </summary>
    static class SmartRegistry
    {
        public static bool Exists(string keyPath)
        {
            int split = keyPath.IndexOf('\\');
            RegistryKey hive = Hive(split < 0 ? keyPath : keyPath.Substring(0, split));
            if (hive == null)
                return false;
            if (split < 0)
                return true;
            using (RegistryKey key = hive.OpenSubKey(keyPath.Substring(split + 1)))
                return key != null;
        }

        public static void SetValue(string keyPath, string name, object value)
        {
            Registry.SetValue(keyPath, name, value);
        }

        private static RegistryKey Hive(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "HKEY_CURRENT_USER": case "HKCU": return Registry.CurrentUser;
                case "HKEY_LOCAL_MACHINE": case "HKLM": return Registry.LocalMachine;
                case "HKEY_CLASSES_ROOT": return Registry.ClassesRoot;
                case "HKEY_USERS": return Registry.Users;
                default: return null;
            }
        }
    }
}
