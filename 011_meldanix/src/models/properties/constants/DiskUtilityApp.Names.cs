namespace meldanix.apps.diskutilityapp
{
    /// <summary>
    /// Names that the system actions and pages read as DiskUtilityApp.Member: page and action
    /// keys (each its own name) and the registry names they change.
    /// </summary>
    public partial class DiskUtilityApp
    {
        public const string SystemProfilerName = "SystemProfilerName";
        public const string SystemScriptsName = "SystemScriptsName";
        public const string Security_ScriptsName = "Security_ScriptsName";
        public const string VersionInformationName = "VersionInformationName";
        public const string WebAndSupportName = "WebAndSupportName";
        public const string WarrantyHeaderString = "WarrantyHeaderString";
        public const string UACSettingName = "UACSettingName";
        public const string RemoveShareName = "RemoveShareName";
        public const string RemoveShareConfirmationTitle = "RemoveShareConfirmationTitle";
        public const string RemoveShareConfirmationMessage = "RemoveShareConfirmationMessage";
        public const string RemoveShareConfirmationMessageAdd = "##SHARE##";
        public const string RemoveFiltersHeaderString = "RemoveFiltersHeaderString";
        public const string RegistryUACKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
        public const string REG_NAME_ENABLE_LUA = "EnableLUA";
        public const string UpperFilterRegistryKeyName = "UpperFilters";
        public const string LowerFilterRegistryKeyName = "LowerFilters";
    }
}
