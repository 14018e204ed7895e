namespace meldanix
{
    /// <summary>
    /// Constants that callers read as Constants.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class Constants
    {
        public const string CUSTOMER_PELVITIA = "pelvitia";
        public const string DEVICE_SEPARATOR_LINE = "DEVICE_SEPARATOR_LINE";
        public const string PATH = "PATH";
        public const string PATH_TO_XMLPATHS = "xmlpaths.txt";
        public const string SC2E01000096 = "Exception while running the test: ";
        public const string SC2E01000097 = "Pass ";
        public const string SC2E01000098 = " of ";
        public const string SC2E01000099 = "No test run result";
        public const string SLASH = "\\";
        public const string SPACE_DASH_SPACE = " - ";
        public const string STR_CONTACT_SUPPORT_INFORMATION = "STR_CONTACT_SUPPORT_INFORMATION";
        public const string STR_CONTACT_TECHNICAL_CONTACT_CENTER_INFORMATION = "STR_CONTACT_TECHNICAL_CONTACT_CENTER_INFORMATION";
        public const string STR_CONTACT_TECHNICAL_CONTACT_CENTER_INFORMATION_JA = "STR_CONTACT_TECHNICAL_CONTACT_CENTER_INFORMATION_JA";
        public const string STR_SYSTEM_SELF_DIAGNOSTICS_TOOL_EXTENDED_TIPTEXT_JA = "STR_SYSTEM_SELF_DIAGNOSTICS_TOOL_EXTENDED_TIPTEXT_JA";
        public const string STR_SYSTEM_SELF_DIAGNOSTICS_TOOL_TIPTEXT = "STR_SYSTEM_SELF_DIAGNOSTICS_TOOL_TIPTEXT";
        public const string STR_UNKNOWN = "STR_UNKNOWN";
        public const string STR_VISIT_SUPPORT_HP_TIPTEXT = "STR_VISIT_SUPPORT_HP_TIPTEXT";
        public const string STR_VISIT_SUPPORT_HP_TIPTEXT_EX_DESC_JA = "STR_VISIT_SUPPORT_HP_TIPTEXT_EX_DESC_JA";
    }
}
