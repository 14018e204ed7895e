namespace meldanix
{
    /// <summary>
    /// Constants that the views read as AppController.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class AppController
    {
        public const string BODY_CLOSE_TAG = "BODY_CLOSE_TAG";
        public const string BODY_IMAGE_TAG = "BODY_IMAGE_TAG";
        public const string BODY_OPEN_TAG = "BODY_OPEN_TAG";
        public const string BODY_TAG_WITH_FORMATTING = "BODY_TAG_WITH_FORMATTING";
        public const string COMMA_SPACE = "COMMA_SPACE";
        public const string DOUBLE_BACK_SLASH = "DOUBLE_BACK_SLASH";
        public const string FONT_END = "FONT_END";
        public const string FONT_END_BOLD_BREAK = "FONT_END_BOLD_BREAK";
        public const string FONT_HEADER = "FONT_HEADER";
        public const string FONT_START_HEADER_1_LTR = "FONT_START_HEADER_1_LTR";
        public const string FONT_START_HEADER_1_RTL = "FONT_START_HEADER_1_RTL";
        public const string FONT_START_HEADER_2 = "FONT_START_HEADER_2";
        public const string FONT_START_HEADER_3 = "FONT_START_HEADER_3";
        public const string FORWARD_CLOSING_B_TAG = "FORWARD_CLOSING_B_TAG";
        public const string FORWARD_SLASH = "FORWARD_SLASH";
        public const string HEAD_CLOSE_TAG = "HEAD_CLOSE_TAG";
        public const string HEAD_OPEN_TAG = "HEAD_OPEN_TAG";
        public const string HR_START = "HR_START";
        public const string HTML_CLOSE_TAG = "HTML_CLOSE_TAG";
        public const string HTML_DIV = "HTML_DIV";
        public const string HTML_OPEN_TAG = "HTML_OPEN_TAG";
        public const string SCRIPT_RESULT_FILE_BREAK = "SCRIPT_RESULT_FILE_BREAK";
        public const string SCRIPT_RESULT_FILE_LINE_BREAK = "SCRIPT_RESULT_FILE_LINE_BREAK";
        public const string TABLE_END = "TABLE_END";
        public const string TABLE_START_10_PERCENT_LEFT_CELLPADDING_START = "TABLE_START_10_PERCENT_LEFT_CELLPADDING_START";
    }
}
