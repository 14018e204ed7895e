namespace meldanix
{
    /// <summary>
    /// Constants that the views read as diskutilityappres.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class diskutilityappres
    {
        public const string HTML_MAY_ONLY_HAVE_ONE_STYLE_TAG = "HTML_MAY_ONLY_HAVE_ONE_STYLE_TAG";
        public const string IMAGE_PATH_REGEX = "IMAGE_PATH_REGEX";
        public const string KEYWORD_BACKGROUND_COLOR_CSS_STRING = "KEYWORD_BACKGROUND_COLOR_CSS_STRING";
        public const string KEYWORD_BODY_STRING = "KEYWORD_BODY_STRING";
        public const string KEYWORD_BRACE_CLOSE = "KEYWORD_BRACE_CLOSE";
        public const string KEYWORD_BRACE_OPEN = "KEYWORD_BRACE_OPEN";
        public const string KEYWORD_FILE_URL_STRING = "KEYWORD_FILE_URL_STRING";
        public const string KEYWORD_FONT_COLOR_CSS_STRING = "KEYWORD_FONT_COLOR_CSS_STRING";
        public const string KEYWORD_FONT_FAMILY_CSS_STRING = "KEYWORD_FONT_FAMILY_CSS_STRING";
        public const string KEYWORD_FONT_SIZE_CSS_STRING = "KEYWORD_FONT_SIZE_CSS_STRING";
        public const string KEYWORD_PERIOD_STRING = "KEYWORD_PERIOD_STRING";
        public const string KEYWORD_RTL_WRAPPER_CLOSE = "KEYWORD_RTL_WRAPPER_CLOSE";
        public const string KEYWORD_RTL_WRAPPER_OPEN = "KEYWORD_RTL_WRAPPER_OPEN";
        public const string KEYWORD_SEMICOLON_STRING = "KEYWORD_SEMICOLON_STRING";
        public const string KEYWORD_STYLE = "KEYWORD_STYLE";
        public const string KEYWORD_TEXT_CSS_STRING = "KEYWORD_TEXT_CSS_STRING";
        public const string KEYWORD_TYPE = "KEYWORD_TYPE";
        public const string UI_RESX_MAIN_FORM_BACKGROUND = "UI_RESX_MAIN_FORM_BACKGROUND";
        public const string UI_RESX_PANEL_HEADER_PANEL_BACKGROUND = "UI_RESX_PANEL_HEADER_PANEL_BACKGROUND";
        public const string UI_RESX_PANEL_PAGE_PANEL_BACKGROUND = "UI_RESX_PANEL_PAGE_PANEL_BACKGROUND";
        public const string UI_RESX_TLP_BF_MAIN_FORM_BACKGROUND = "UI_RESX_TLP_BF_MAIN_FORM_BACKGROUND";
    }
}
