namespace meldanix
{
    /// <summary>
    /// Constants that the views read as DiskToolLiterals.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class DiskToolLiterals
    {
        public const string BackSlash = "BackSlash";
        public const string HelpAndSupport_About = "HelpAndSupport_About";
        public const string HelpAndSupport_ContactUs = "HelpAndSupport_ContactUs";
        public const string HelpAndSupport_KeyDisplayString = "HelpAndSupport_KeyDisplayString";
        public const string HelpAndSupport_RemoteAssistance = "HelpAndSupport_RemoteAssistance";
        public const string HelpAndSupport_Troubleshooting = "HelpAndSupport_Troubleshooting";
        public const string HelpAndSupport_VersionInfo = "HelpAndSupport_VersionInfo";
        public const string ListFilesContextMenu_File = "ListFilesContextMenu_File";
        public const string ListFilesContextMenu_ParentFolder = "ListFilesContextMenu_ParentFolder";
        public const string Screen_Title_DiskTool = "Screen_Title_DiskTool";
        public const string WebLinks_HelpAndSupportTroubleshootingNode = "WebLinks_HelpAndSupportTroubleshootingNode";
    }
}
