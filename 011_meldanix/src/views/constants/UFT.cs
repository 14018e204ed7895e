namespace meldanix
{
    /// <summary>
    /// Constants that the views read as UFT.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class UFT
    {
        public const string BACKSLASH = "BACKSLASH";
        public const string CLOSE_CELL = "CLOSE_CELL";
        public const string CLOSE_CELL_AND_ROW = "CLOSE_CELL_AND_ROW";
        public const string CLOSE_DIV = "CLOSE_DIV";
        public const string CLOSE_HEADER = "CLOSE_HEADER";
        public const string CLOSE_PTAG = "CLOSE_PTAG";
        public const string CLOSE_ROW = "CLOSE_ROW";
        public const string CLOSE_SCRIPT = "CLOSE_SCRIPT";
        public const string CLOSE_TABLE = "CLOSE_TABLE";
        public const string CLOSE_TESTS_TABLE = "CLOSE_TESTS_TABLE";
        public const string DATE_STRING = "DATE_STRING";
        public const string END_INJECTION_FOOTER = "END_INJECTION_FOOTER";
        public const string END_TEXT = "END_TEXT";
        public const string IMGS_DIR = "IMGS_DIR";
        public const string IMG_DEVICES = "IMG_DEVICES";
        public const string IMG_DEVICES_CLOSE = "IMG_DEVICES_CLOSE";
        public const string OPEN_CATEGORY_HEADING_CELL = "OPEN_CATEGORY_HEADING_CELL";
        public const string OPEN_CATEGORY_HEADING_CELL_STYLE_BGCOLOR = "OPEN_CATEGORY_HEADING_CELL_STYLE_BGCOLOR";
        public const string OPEN_CELL = "OPEN_CELL";
        public const string OPEN_CELL_AND_ROW = "OPEN_CELL_AND_ROW";
        public const string OPEN_FONT_COLOR = "OPEN_FONT_COLOR";
        public const string OPEN_FONT_EIS = "OPEN_FONT_EIS";
        public const string OPEN_PLACEHOLDER = "OPEN_PLACEHOLDER";
        public const string OPEN_PROPERTY_ROW = "OPEN_PROPERTY_ROW";
        public const string OPEN_SCRIPT = "OPEN_SCRIPT";
        public const string OPEN_SYSINFO_TABLE = "OPEN_SYSINFO_TABLE";
        public const string OPEN_TABLE = "OPEN_TABLE";
        public const string OPEN_TESTS_TABLE = "OPEN_TESTS_TABLE";
        public const string OPEN_TESTS_TABLE_STYLE = "OPEN_TESTS_TABLE_STYLE";
        public const string OPEN_UFT_DIV = "OPEN_UFT_DIV";
        public const string PROPERTY_TABLE_ROW = "PROPERTY_TABLE_ROW";
        public const string PROPERTY_TABLE_ROW_END = "PROPERTY_TABLE_ROW_END";
        public const string PTAG_CLOSED_FONT = "PTAG_CLOSED_FONT";
        public const string PTAG_STRING = "PTAG_STRING";
        public const string SLASH = "SLASH";
        public const string START_INJECTION_HEADER = "START_INJECTION_HEADER";
        public const string SYSINFO_DATA_CELL_STRING = "SYSINFO_DATA_CELL_STRING";
        public const string SYSINFO_NOT_AVAIL = "SYSINFO_NOT_AVAIL";
        public const string SYSINFO_TABLE_DATA_CELL_STRING = "SYSINFO_TABLE_DATA_CELL_STRING";
        public const string TAB_STRING = "TAB_STRING";
        public const string TRIPLED = "TRIPLED";
        public const string UFT_CSS = "UFT_CSS";
        public const string UFT_DIV_END_STYLE_ID = "UFT_DIV_END_STYLE_ID";
        public const string UFT_DIV_STYLE_ID = "UFT_DIV_STYLE_ID";
        public const string UFT_DIV_STYLE_ID_RTL = "UFT_DIV_STYLE_ID_RTL";
        public const string UFT_HEADER_LOGS = "UFT_HEADER_LOGS";
        public const string UFT_IMG = "UFT_IMG";
        public const string UFT_NA = "UFT_NA";
        public const string UFT_TABLE_CELL_END = "UFT_TABLE_CELL_END";
    }
}
