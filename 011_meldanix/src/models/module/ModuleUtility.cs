/*
 * Lazily builds a list of module names by splitting a comma-separated application setting, caches
 * it, and returns that same list on later calls.
 */
using meldanix.models.properties;
using System;
using System.Collections.Generic;
namespace meldanix.models.module
{
    class ModuleUtility
    {
        private static List<string> notDiagModules = null;
        public static List<string> NotDiagnosticModules()
        {
            if (notDiagModules == null)
            {
                char[] separator = { ',' };
                // Entries are neither trimmed nor filtered, so a setting of "a, b" yields "a" and
                // " b".
                notDiagModules = new List<string>(AppSetting.UTILITY_MODULE_NOTDIAGNOSTICMODULES.StringValue.Split(separator));
            }
            return notDiagModules;
        }
    }
}
