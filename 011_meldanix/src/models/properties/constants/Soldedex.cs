namespace meldanix
{
    /// <summary>
    /// Constants that callers read as Soldedex.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class Soldedex
    {
        public const string CANT_PARSE_POSTSCRIPT = " could not be parsed.";
        public const string CANT_PARSE_PREAMBLE = "The script file ";
        public const string CANT_PARSE_RAW_SCRIPT_PREAMBLE = "Could not parse the script: ";
        public const string CHECKBOX_GROUP_NAME = "checkbox";
        public const string DEVICE_CAPABILITY = "deviceCapability";
        public const string DONE_PARSING = "Done parsing the script specifications.";
        public const string FALSE_STRING = "false";
        public const string GLOBAL_SCRIPT_ATTRIBUTE_NAME = "global";
        public const string GROUPING_ATTRIBUTE_NAME = "grouping";
        public const string INVALID_CAPABILITY_POSTSCRIPT = " is not a valid capability.";
        public const string INVALID_CAPABILITY_PREAMBLE = "The device capability ";
        public const string LOCK_TO_DEVICE_ATTRIBUTE_NAME = "lockToDevice";
        public const string LOG_WAITING_FOR_PARSING = "Waiting for the script specifications to be parsed.";
        public const string PIX_DEVICE_CAPABILITY = "deviceCapability";
        public const string PIX_SCRIPT = "script";
        public const string PIX_USER_SCRIPTS = "userScripts";
        public const string RADIOBUTTON_GROUP_NAME = "radiobutton";
        public const string REGEX_ATTRIBUTE_NAME = "regex";
        public const string SCRIPT_FILE_ATTRIBUTE_NAME = "file";
        public const string SHOW_CHECK_BOX_ALL_ATTRIBUTE_NAME = "showCheckBoxAll";
        public const string SMARTGROUPBOX_GROUP_NAME = "groupbox";
        public const string TIME_BASED_ATTRIBUTE_NAME = "timeBased";
        public const string TRYING_TO_PARSE_RAW_SCRIPT = "Trying to parse the raw script.";
    }
}
