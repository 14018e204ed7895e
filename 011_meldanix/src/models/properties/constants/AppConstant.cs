namespace meldanix
{
    /// <summary>
    /// Constants that callers read as AppConstant.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class AppConstant
    {
        public const string AUTOMATION = "automation";
        public const string BACKSLASH = "\\";
        public const string CUSTOMER_PLACEHOLDER = "##CUSTOMER##";
        public const string DEFAULT_AUTOMATION_SCRIPT_RESULT_PATH = "C:\\automation\\results";
        public const string DTR_OUTPUT = "Test run output: ";
        public const string DTR_REPORT_FILE_EXTENSION = ".dtr";
        public const string ENTER = "Enter";
        public const string ERROR_SAVING_RESULTS = "Error saving the results to ";
        public const string HTML_REPORT_FILE_EXTENSION = ".html";
        public const string HTML_SHORT_REPORT_FILE_EXTENSION = ".htm";
        public const string HYPHEN = "-";
        public const string INVALID_CHARS_BEGINNING = "[";
        public const string INVALID_FILENAME_CHARACTERS_ENDING = "]";
        public const string LOGS = "logs";
        public const string OPTION_BACKGROUNDMON = "--bgscan";
        public const string OPTION_BURNIN = "-b";
        public const string OPTION_DISK_ONLYRUN_OPTION = "--diskonly";
        public const string OPTION_DISK_ONLYRUN_OPTION_HAS = "--has";
        public const string OPTION_ONCE = "--once";
        public const string OPTION_RUN = "--run";
        public const string OPTION_TESTRUNOUTPUT = "--testrunoutput";
        public const string PERIOD = ".";
        public const string POS_AUTOMATION = "pos_automation";
        public const string SAVING_SCRIPT_RESULTS = "Saving the script results to ";
        public const string SCRIPT_RESULT_FILE_EXTENSION = ".xml";
        public const string SPACE = " ";
        public const string UNDERSCORE = "_";
    }
}
