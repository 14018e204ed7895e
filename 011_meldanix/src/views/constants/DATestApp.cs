namespace meldanix
{
    /// <summary>
    /// Constants that the views read as DATestApp.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class DATestApp
    {
        public const string BL_SCRIPT_RESULT_PERCENT_COMPLETE = "BL_SCRIPT_RESULT_PERCENT_COMPLETE";
        public const string FATAL_DURING_SCRIPT_FINISH = "FATAL_DURING_SCRIPT_FINISH";
        public const string MSG_DEBUG_INVOKEREQUIRED_ON_TEST_START = "MSG_DEBUG_INVOKEREQUIRED_ON_TEST_START";
        public const string MSG_DEBUG_INVOKEREQUIRED_UPDATEPERCENTAGE = "MSG_DEBUG_INVOKEREQUIRED_UPDATEPERCENTAGE";
        public const string MSG_DEBUG_ON_TEST_START_BEGININVOKE_COMPLETE = "MSG_DEBUG_ON_TEST_START_BEGININVOKE_COMPLETE";
        public const string MSG_DEBUG_SCRIPT_FINISHED_EVENT = "MSG_DEBUG_SCRIPT_FINISHED_EVENT";
        public const string MSG_DEBUG_UPDATEPERCENTAGE_BEGININVOKE_COMPLETE = "MSG_DEBUG_UPDATEPERCENTAGE_BEGININVOKE_COMPLETE";
    }
}
