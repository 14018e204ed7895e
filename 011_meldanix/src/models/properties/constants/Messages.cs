namespace meldanix
{
    /// <summary>
    /// Constants that callers read as Messages.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class Messages
    {
        public const string CAPABILITY_IS = "CAPABILITY_IS";
        public const string CAPABILITY_MATCH = "CAPABILITY_MATCH";
        public const string CAPABILITY_NO_MATCH = "CAPABILITY_NO_MATCH";
        public const string CAPABILITY_POSSIBLE = "CAPABILITY_POSSIBLE";
        public const string CAPABLE_TERMINATING_SEARCH = "CAPABLE_TERMINATING_SEARCH";
        public const string COULD_NOT_LOAD_DEVICES_CONFIG_FILE = "COULD_NOT_LOAD_DEVICES_CONFIG_FILE";
        public const string DEVICE_PROP_FILTERING_ENABLED_1 = "DEVICE_PROP_FILTERING_ENABLED_1";
        public const string DEVICE_PROP_FILTERING_ENABLED_2 = "DEVICE_PROP_FILTERING_ENABLED_2";
        public const string INCLUDE_MISSING_IDREF = "INCLUDE_MISSING_IDREF";
        public const string MESSAGE_BOX2_KEEP_REFERENCES = "MESSAGE_BOX2_KEEP_REFERENCES";
        public const string MSG_ADD_TRIGGER_TO_TASK_FAILED = "MSG_ADD_TRIGGER_TO_TASK_FAILED";
        public const string MSG_CREATE_NEW_TASK_ALREADY_EXISTS = "MSG_CREATE_NEW_TASK_ALREADY_EXISTS";
        public const string MSG_CREATE_NEW_TASK_FAILED = "MSG_CREATE_NEW_TASK_FAILED";
        public const string MSG_CREATE_NEW_TASK_FAILED_TO_CONFIGURE = "MSG_CREATE_NEW_TASK_FAILED_TO_CONFIGURE";
        public const string MSG_NON_DAILY_TRIGGER = "MSG_NON_DAILY_TRIGGER";
        public const string MSG_NON_EVERY_1DAY_MONTHLY_TRIGGER = "MSG_NON_EVERY_1DAY_MONTHLY_TRIGGER";
        public const string MSG_NON_EVERY_3MONTHS_OR_EVERYMONTH_MONTHLY_TRIGGER = "MSG_NON_EVERY_3MONTHS_OR_EVERYMONTH_MONTHLY_TRIGGER";
        public const string MSG_NON_VALID_MONTH_COMBINATION_MONTHLY_TRIGGER = "MSG_NON_VALID_MONTH_COMBINATION_MONTHLY_TRIGGER";
        public const string MSG_NON_WEEKLY_TRIGGER = "MSG_NON_WEEKLY_TRIGGER";
        public const string MSG_RESET_EXISTING_TASK_FAILED = "MSG_RESET_EXISTING_TASK_FAILED";
        public const string MSG_RESET_EXISTING_TASK_NOT_FOUND = "MSG_RESET_EXISTING_TASK_NOT_FOUND";
        public const string MSG_TASK_ARGUMENTS_INCORRECT = "MSG_TASK_ARGUMENTS_INCORRECT";
        public const string MSG_TASK_COMMAND_INCORRECT = "MSG_TASK_COMMAND_INCORRECT";
        public const string MSG_TASK_MISCONFIGURED = "MSG_TASK_MISCONFIGURED";
        public const string MSG_TASK_NOT_FOUND = "MSG_TASK_NOT_FOUND";
        public const string MSG_TASK_NOT_FOUND_PREFIX = "MSG_TASK_NOT_FOUND_PREFIX";
        public const string MSG_TASK_NOT_FOUND_SUFFIX = "MSG_TASK_NOT_FOUND_SUFFIX";
        public const string MSG_TASK_NOT_ONE_OF_DAILY_WEEKLY_MONTHLY_ONCE_TRIGGER = "MSG_TASK_NOT_ONE_OF_DAILY_WEEKLY_MONTHLY_ONCE_TRIGGER";
        public const string MSG_TASK_WORKINGDIR_INCORRECT = "MSG_TASK_WORKINGDIR_INCORRECT";
        public const string MSG_TASK_WORNG_NUM_OF_TRIGGERS = "MSG_TASK_WORNG_NUM_OF_TRIGGERS";
        public const string MSG_TRIGGER_NOT_CORRECT_DAILY_TRIGGER = "MSG_TRIGGER_NOT_CORRECT_DAILY_TRIGGER";
        public const string MSG_TRIGGER_NOT_CORRECT_WEEKLY_TRIGGER = "MSG_TRIGGER_NOT_CORRECT_WEEKLY_TRIGGER";
        public const string MSG_TRIGGER_NOT_ENABLED = "MSG_TRIGGER_NOT_ENABLED";
        public const string MSG_UNEXPECTED_TRIGGER_TYPE = "MSG_UNEXPECTED_TRIGGER_TYPE";
        public const string NO_DEVICES_CONFIG_FILE = "NO_DEVICES_CONFIG_FILE";
        public const string NO_DEVICES_MATCH = "NO_DEVICES_MATCH";
        public const string POSSIBLE_CAPABILITY_MATCH = "POSSIBLE_CAPABILITY_MATCH";
        public const string SLASH = "/";
    }
}
