/*
 * Describes a test-run event by its TestRunEventType, numbered from 0 in declared order so that
 * TESTING_FINISHED is 3. The event also carries asapi test-run info and an asapi message box.
 */
using System;

namespace meldanix.helpers.externalinterfaces
{
    public enum TestRunEventType
    {
        TESTING_START = 0,
        TESTING_ABORTING,
        TESTING_ABORTED,
        TESTING_FINISHED,
        TESTING_NOT_STARTED,
        TEST_EVENT,
        TEST_PERCENT_COMPLETE,
        TEST_PROGRESS_MESSAGE,
        MESSAGE_BOX,
        MESSAGE_BOX_ABORT
    };

    public interface TestStateArgsInterface
    {
        TestRunEventType Type { get; }
        asapi.TestRunInfo TestRunInfo { get; }
        asapi.MessageBox MessageBox { get; }
    }
}
