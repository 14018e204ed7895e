namespace meldanix
{
    using System.Text;
    using meldanix.apps.diskutilityapp;

    /// <summary>
    /// Constants that the views read as diskutilityapp.Member: keys passed to Localization.GetString,
    /// names of images and other keys are their own names.
    /// </summary>
    static class diskutilityapp
    {
        public const string APP_NEWLINE = "\r\n";
        public const string BACK_BUTTON = "BACK_BUTTON";
        public const string BACK_BUTTON_RTL = "BACK_BUTTON_RTL";
        public const string COLON_SPACE = ": ";
        public const string DIAG_TITLE = "DIAG_TITLE";
        public const string DID_NOT_DETECT_AN_OEM_SYSTEMINFO = "DID_NOT_DETECT_AN_OEM_SYSTEMINFO";
        public const string DID_NOT_FIND_FIRST_DEVICE_OF = "DID_NOT_FIND_FIRST_DEVICE_OF";
        public const string DID_NOT_HAVE_A = "DID_NOT_HAVE_A";
        public const string DMI_SYSTEM_MANUFACTURE = "DMI_SYSTEM_MANUFACTURE";
        public const string DMI_SYSTEM_PRODUCT = "DMI_SYSTEM_PRODUCT";
        public const string DMI_SYSTEM_SERIAL = "DMI_SYSTEM_SERIAL";
        public const string FIND_LABEL = "FIND_LABEL";
        public const string HELP_ICON = "HELP_ICON";
        public const string HOME_BUTTON = "HOME_BUTTON";
        public const string IMAGE_PRIVACY = "IMAGE_PRIVACY";
        public const string MODEL_LABEL = "MODEL_LABEL";
        public const string NAV_HEADER_BACK_BUTTON_UNFOCUS = "NAV_HEADER_BACK_BUTTON_UNFOCUS";
        public const string NAV_HEADER_FIND_BUTTON_FOCUS = "NAV_HEADER_FIND_BUTTON_FOCUS";
        public const string NAV_HEADER_HELP_BUTTON_UNFOCUS = "NAV_HEADER_HELP_BUTTON_UNFOCUS";
        public const string NAV_HEADER_HOME_BUTTON_UNFOCUS = "NAV_HEADER_HOME_BUTTON_UNFOCUS";
        public const string NAV_HEADER_REFRESH_BUTTON_UNFOCUS = "NAV_HEADER_REFRESH_BUTTON_UNFOCUS";
        public const string OBJ_NAME_INTERNET_PROMPT_DIALOG = "OBJ_NAME_INTERNET_PROMPT_DIALOG";
        public const string OBJ_NAME_INTERNET_PROMPT_DO_NOT_SHOW_BUTTON = "OBJ_NAME_INTERNET_PROMPT_DO_NOT_SHOW_BUTTON";
        public const string OBJ_NAME_INTERNET_PROMPT_INFO_IMAGE = "OBJ_NAME_INTERNET_PROMPT_INFO_IMAGE";
        public const string OBJ_NAME_INTERNET_PROMPT_LEARN_MORE_LINK = "OBJ_NAME_INTERNET_PROMPT_LEARN_MORE_LINK";
        public const string OBJ_NAME_INTERNET_PROMPT_MESSAGE_TEXT = "OBJ_NAME_INTERNET_PROMPT_MESSAGE_TEXT";
        public const string OBJ_NAME_INTERNET_PROMPT_NO_BUTTON = "OBJ_NAME_INTERNET_PROMPT_NO_BUTTON";
        public const string OBJ_NAME_INTERNET_PROMPT_PRIVACY_POLICY_LINK = "OBJ_NAME_INTERNET_PROMPT_PRIVACY_POLICY_LINK";
        public const string OBJ_NAME_INTERNET_PROMPT_YES_BUTTON = "OBJ_NAME_INTERNET_PROMPT_YES_BUTTON";
        public const string OEM_MODEL_NUM = "OEM_MODEL_NUM";
        public const string OEM_PROD_ID_1 = "OEM_PROD_ID_1";
        public const string OEM_SERIAL_NUM = "OEM_SERIAL_NUM";
        public const string PRODUCT_LABEL = "PRODUCT_LABEL";
        public const string PROPERTY_NAMED = "PROPERTY_NAMED";
        public const string PROPERTY_URL_PRIVACY_POLICY_PAGE = "PROPERTY_URL_PRIVACY_POLICY_PAGE";
        public const string REFRESH_BUTTON = "REFRESH_BUTTON";
        public const string SEE_HELP_FOR_MORE_DETAILS = "SEE_HELP_FOR_MORE_DETAILS";
        public const string SERIAL_LABEL = "SERIAL_LABEL";
        public const string SOLVORIX = "SOLVORIX";
        public const string SOLVORIX_HEADER_LEFT_BANNER = "SOLVORIX_HEADER_LEFT_BANNER";
        public const string STRING_DO_N0T_SHOW_AGAIN = "STRING_DO_N0T_SHOW_AGAIN";
        public const string STRING_INTERNET_USER_REQUEST_IMAGE = "STRING_INTERNET_USER_REQUEST_IMAGE";
        public const string STRING_INTERNET_USER_REQUEST_PROMPT = "STRING_INTERNET_USER_REQUEST_PROMPT";
        public const string STRING_KNOW_MORE_PROMPT = "STRING_KNOW_MORE_PROMPT";
        public const string STRING_LEARN_MORE = "STRING_LEARN_MORE";
        public const string STRING_NO = "STRING_NO";
        public const string STRING_PRIVACY_POLICY = "STRING_PRIVACY_POLICY";
        public const string STRING_TITLE_USER_PROMPT = "STRING_TITLE_USER_PROMPT";
        public const string STRING_YES = "STRING_YES";
        public const string THE_DEVICE = "THE_DEVICE";
        public const string VERSION_LABEL = "VERSION_LABEL";
        public const string ge = "ge";
        public const string leftArrowDarkTheme = "leftArrowDarkTheme";
        public const string leftArrowLightTheme = "leftArrowLightTheme";
        public const string rightArrowDarkTheme = "rightArrowDarkTheme";
        public const string rightArrowLightTheme = "rightArrowLightTheme";

        /// <summary>
        /// A string of the hidden string table by its id: the table's shape, over an empty range
        /// (its data is not in the source).
        /// </summary>
        public static string get(string id)
        {
            return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0);
        }
    }
}
