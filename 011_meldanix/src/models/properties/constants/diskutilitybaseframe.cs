namespace meldanix
{
    /// <summary>
    /// Page header keys passed to Localization.GetString (each its own name), and the space
    /// between a header and its device.
    /// </summary>
    static class diskutilitybaseframe
    {
        public const string syApplicationSettingsHeader = "syApplicationSettingsHeader";
        public const string syContactHeader = "syContactHeader";
        public const string syDiagnosticHeader = "syDiagnosticHeader";
        public const string syDiagnosticsAndToolsHeader = "syDiagnosticsAndToolsHeader";
        public const string syDiskUtilityHeader = "syDiskUtilityHeader";
        public const string syHomeHeader = "syHomeHeader";
        public const string syMsgDiagnosticRunning = "syMsgDiagnosticRunning";
        public const string sySpaceString = " ";
    }
}
