/*
 * Kinds of script-run events, numbered from 0 in declared order, so SCRIPT_FINISHED is 6.
 * Reordering the members changes those numbers.
 */
namespace meldanix.helpers.externalinterfaces
{
    public enum ScriptEventType
    {
        SCRIPT_START = 0,
        PASS_START,
        PASS_FINISHED,
        SCRIPT_ABORTING,  
        SCRIPT_ABORTED,
        SCRIPT_MAX_TIME_EXCEEDED,
        SCRIPT_FINISHED,
        SCRIPT_EVENT,
        TEST_PROGRESS_MESSAGE,
        ENGINE_SHUTDOWN,
        SCRIPT_FINAL_SUMMARY,
        MISSING_ITEM_TEST_RUN
    };
}
