namespace meldanix
{
    /// <summary>
    /// Constants that callers read as AppMessage.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class AppMessage
    {
        public const string AGREETORESTART = "AGREETORESTART";
        public const string CONTACTSUPPORT = "CONTACTSUPPORT";
        public const string ERROR_CREATING_DIRECTORY = "Error creating the directory ";
        public const string PROGRAM_TITLE = "PROGRAM_TITLE";
        public const string RUNSCRIPT_ONCEONLY_CANCEL_MSG = "RUNSCRIPT_ONCEONLY_CANCEL_MSG";
        public const string RUNSCRIPT_ONCEONLY_FAIL_MSG = "RUNSCRIPT_ONCEONLY_FAIL_MSG";
        public const string RUNSCRIPT_ONCEONLY_RESTART_MSG = "RUNSCRIPT_ONCEONLY_RESTART_MSG";
        public const string RUNSCRIPT_ONCEONLY_SUCCESS_MSG = "RUNSCRIPT_ONCEONLY_SUCCESS_MSG";
        public const string SCHEDULEDMAINTENANCE = "SCHEDULEDMAINTENANCE";
        public const string SHOW_SCRIPT_RESULTS = "SHOW_SCRIPT_RESULTS";
    }
}
