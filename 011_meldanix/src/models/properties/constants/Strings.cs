namespace meldanix
{
    /// <summary>
    /// Constants that callers read as Strings.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class Strings
    {
        public const string AbortScript = "AbortScript";
        public const string AbortingScriptInNewThread = "AbortingScriptInNewThread";
        public const string AlertBootDiskMayBeOutOfDateHyperLink = "AlertBootDiskMayBeOutOfDateHyperLink";
        public const string AlertBootDiskMayBeOutOfDateTitle = "AlertBootDiskMayBeOutOfDateTitle";
        public const string AlertDeviceNotFunctioningTitle = "AlertDeviceNotFunctioningTitle";
        public const string AlertVistaMemoryTitle = "AlertVistaMemoryTitle";
        public const string CL_ProgressInTitle = "--progressintitle";
        public const string EVRITRA_AUTHENTICATED_SYSTEMS = "EVRITRA_AUTHENTICATED_SYSTEMS";
        public const string EVRITRA_AUTH_XML_URL = "EVRITRA_AUTH_XML_URL";
        public const string EVRITRA_FULL_LOCAL_AUTH_XML_PATH = "auth.xml";
        public const string EVRITRA_REMOTE_AUTH_XML_PATH = "auth.xml";
        public const string EXC_SYSTEMTOOLS_HOMEPAGE_INIT = "EXC_SYSTEMTOOLS_HOMEPAGE_INIT";
        public const string Ellipsis = "...";
        public const string EvritraTrackBackgroundScanOptions = "EvritraTrackBackgroundScanOptions";
        public const string EvritraTrackCustomer = "EvritraTrackCustomer";
        public const string EvritraTrackGuid = "EvritraTrackGuid";
        public const string EvritraTrackLanguage = "EvritraTrackLanguage";
        public const string EvritraTrackMachineVariety = "EvritraTrackMachineVariety";
        public const string EvritraTrackOS = "EvritraTrackOS";
        public const string EvritraTrackProductVersion = "EvritraTrackProductVersion";
        public const string ExpandAllVisibleScriptlets = "ExpandAllVisibleScriptlets";
        public const string F_LOGINFO = "F_LOGINFO";
        public const string MELDANIXActionExceptionWhileAbortingScript = "MELDANIXActionExceptionWhileAbortingScript";
        public const string MELDANIX_WINDOW_EXCEPTION = "MELDANIX_WINDOW_EXCEPTION";
        public const string PRE_CLOSE_PROGRAM = "PRE_CLOSE_PROGRAM";
        public const string PRE_CONNECT_GET_LATEST_LICENSE_BUTTON_TEXT = "PRE_CONNECT_GET_LATEST_LICENSE_BUTTON_TEXT";
        public const string PRE_EVRITRA_FAILED_TO_AUTH_GENERIC_ERROR_MESSAGE = "PRE_EVRITRA_FAILED_TO_AUTH_GENERIC_ERROR_MESSAGE";
        public const string PRE_EVRITRA_FAILED_TO_AUTH_TITLE = "PRE_EVRITRA_FAILED_TO_AUTH_TITLE";
        public const string PRE_EVRITRA_FAILED_TO_AUTH_UTILITY_VALID_XML_MESSAGE = "PRE_EVRITRA_FAILED_TO_AUTH_UTILITY_VALID_XML_MESSAGE";
        public const string PRE_EVRITRA_NO_INTERNET_CONNECTION_ERROR_MESSAGE = "PRE_EVRITRA_NO_INTERNET_CONNECTION_ERROR_MESSAGE";
        public const string PRE_VIEW_SYSTEMS_WITH_VALID_LICENSES = "PRE_VIEW_SYSTEMS_WITH_VALID_LICENSES";
        public const string Ping = "Ping";
        public const string QuickTest = " - ";
        public const string RunMode = "RunMode";
        public const string RunScriptTesting = "RunScriptTesting";
        public const string STR_AppName = "STR_AppName";
        public const string STR_AppVersionForwardSlash = "/";
        public const string STR_CCCancel = "STR_CCCancel";
        public const string STR_CCResultsPageTestMode = "STR_CCResultsPageTestMode";
        public const string STR_CCSaveDetails = "STR_CCSaveDetails";
        public const string STR_CCScriptRunning = "STR_CCScriptRunning";
        public const string STR_CCScriptRunningPercent = "{0}%";
        public const string STR_CCShowSummary = "STR_CCShowSummary";
        public const string STR_IconInformation72x72 = "STR_IconInformation72x72";
        public const string STR_ProgressInTitle = "STR_ProgressInTitle";
        public const string STR_ScriptRunningZeroPercent = "0%";
        public const string ScheduledMaintenanceHyperLink = "ScheduledMaintenanceHyperLink";
        public const string ScheduledMaintenanceTitle = "ScheduledMaintenanceTitle";
        public const string ScriptAbortedSuccessfully = "ScriptAbortedSuccessfully";
        public const string ScriptAlreadyRunningExceptionString = "ScriptAlreadyRunningExceptionString";
        public const string ScriptThreadName = "ScriptThread";
        public const string ScriptletCategoryNotFound = "ScriptletCategoryNotFound";
        public const string Scripttester = "scripttester";
        public const string SendToClipboard = "SendToClipboard";
        public const string ShowAdvancedToolsPage = "ShowAdvancedToolsPage";
        public const string ShowAnswerCenterPage = "ShowAnswerCenterPage";
        public const string ShowApplicationFromPreviousState = "ShowApplicationFromPreviousState";
        public const string ShowCareCenterRunScriptPage = "ShowCareCenterRunScriptPage";
        public const string ShowMessageBox = "ShowMessageBox";
        public const string ShowMoreAdditionalToolsPage = "ShowMoreAdditionalToolsPage";
        public const string ShowMoreHelpPage = "ShowMoreHelpPage";
        public const string ShowMoreTroubleshootingPage = "ShowMoreTroubleshootingPage";
        public const string ShowSupportPage = "ShowSupportPage";
        public const string ShowTroubleshooterPage = "ShowTroubleshooterPage";
        public const string ShowUtilitiesPage = "ShowUtilitiesPage";
        public const string scriptAlerts = "scriptAlerts";
    }
}
