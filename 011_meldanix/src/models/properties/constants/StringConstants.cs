namespace meldanix
{
    /// <summary>
    /// Constants that callers read as StringConstants.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class StringConstants
    {
        public const string ALERTS_DIALOG_NOT_SHOW_AGAIN_CHECKBOX = "ALERTS_DIALOG_NOT_SHOW_AGAIN_CHECKBOX";
        public const string ALERTS_MODAL_CLOSE = "ALERTS_MODAL_CLOSE";
        public const string ALERTS_MODAL_DO_NOT_SHOW_AGAIN = "ALERTS_MODAL_DO_NOT_SHOW_AGAIN";
        public const string ALERTS_MODAL_PRODUCT_WARRANTY_NOTICE = "ALERTS_MODAL_PRODUCT_WARRANTY_NOTICE";
        public const string ALERTS_MODAL_VIEW_ALERTS = "ALERTS_MODAL_VIEW_ALERTS";
        public const string DIALOG_ALERTS_NOTICE_CANCEL_BUTTON = "DIALOG_ALERTS_NOTICE_CANCEL_BUTTON";
        public const string DIALOG_ALERTS_NOTICE_FORM = "DIALOG_ALERTS_NOTICE_FORM";
        public const string DIALOG_ALERTS_NOTICE_MESSAGE = "DIALOG_ALERTS_NOTICE_MESSAGE";
        public const string DIALOG_ALERTS_NOTICE_OPEN_BUTTON = "DIALOG_ALERTS_NOTICE_OPEN_BUTTON";
        public const string DIALOG_ALERTS_NOTICE_PICTURE = "DIALOG_ALERTS_NOTICE_PICTURE";
        public const string DIALOG_ALERTS_NOTICE_TITLE = "DIALOG_ALERTS_NOTICE_TITLE";
        public const string HTML_EXTENSION = ".html";
        public const string IMAGE_DIR = "images/";
        public const string MULTIPLE_ALERTS_SENT_MESSAGE = "MULTIPLE_ALERTS_SENT_MESSAGE";
        public const string NO_ALERTS_SENT_MESSAGE = "NO_ALERTS_SENT_MESSAGE";
        public const string ONE_ALERT_SENT_MESSAGE = "ONE_ALERT_SENT_MESSAGE";
        public const string SYSINFO_FILENAME = "sysinfo_";
        public const string SYSINFO_FONT = "font-family:Arial;";
    }
}
