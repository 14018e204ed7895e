namespace meldanix
{
    /// <summary>
    /// Constants that the views read as Localized.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class Localized
    {
        public const string ANTENNA_INPUT_TIP = "ANTENNA_INPUT_TIP";
        public const string HEADER_FOR_SUBPAGE = "HEADER_FOR_SUBPAGE";
        public const string INVALID_NEW_ARGUMENTS_TO_CLASS = "INVALID_NEW_ARGUMENTS_TO_CLASS";
        public const string LAN_NAME_TIP = "LAN_NAME_TIP";
        public const string MODEM_QUALITY_TIP = "MODEM_QUALITY_TIP";
        public const string Product = "Product";
        public const string SCRIPT_CONFIRMATION_PAGE = "SCRIPT_CONFIRMATION_PAGE";
        public const string SCRIPT_SELECTION_DCTIP_COLLAPSE = "SCRIPT_SELECTION_DCTIP_COLLAPSE";
        public const string SCRIPT_SELECTION_DCTIP_EXPAND = "SCRIPT_SELECTION_DCTIP_EXPAND";
        public const string SCRIPT_SELECTION_DCTITLE = "SCRIPT_SELECTION_DCTITLE";
        public const string SCRIPT_SELECTION_PAGE_NO_INITIAL_DATA = "SCRIPT_SELECTION_PAGE_NO_INITIAL_DATA";
        public const string SYSTEM_TOOLS_PRINTER_NOTE = "SYSTEM_TOOLS_PRINTER_NOTE";
        public const string SYSTEM_TOOLS_TEST_MOTHERBOARD_DIAGNOSTICS = "SYSTEM_TOOLS_TEST_MOTHERBOARD_DIAGNOSTICS";
        public const string StringGeneratedBy = "StringGeneratedBy";
        public const string SysinfoHTMLBlockClose = "SysinfoHTMLBlockClose";
        public const string SysinfoHTMLBody = "SysinfoHTMLBody";
        public const string SysinfoHTMLDiv = "SysinfoHTMLDiv";
        public const string SysinfoHTMLDivSpan = "SysinfoHTMLDivSpan";
        public const string SysinfoHTMLFooterBody = "SysinfoHTMLFooterBody";
        public const string SysinfoHTMLFooterEnd = "SysinfoHTMLFooterEnd";
        public const string SysinfoHTMLFooterMarker = "SysinfoHTMLFooterMarker";
        public const string SysinfoHTMLHead = "SysinfoHTMLHead";
        public const string SysinfoHTMLListClose = "SysinfoHTMLListClose";
        public const string SysinfoHTMLListSpanClose = "SysinfoHTMLListSpanClose";
        public const string SysinfoHTMLParagraph = "SysinfoHTMLParagraph";
        public const string SysinfoHTMLProperties = "SysinfoHTMLProperties";
        public const string SysinfoHTMLSpan = "SysinfoHTMLSpan";
        public const string SysinfoHTMLSpanClose = "SysinfoHTMLSpanClose";
        public const string SysinfoHTMLUlDivSpan = "SysinfoHTMLUlDivSpan";
        public const string SysinfoHTMLUlListDivSpan = "SysinfoHTMLUlListDivSpan";
    }
}
