/*
 * Applies the same pattern to TestRunObserver: each of the ten overridden callbacks raises
 * OnTestStateChanged with a TestStateChangeArgs that holds the TestRunInfo and a TestRunEventType
 * naming the callback. Both message-box callbacks also pass the MessageBox. Callbacks with no
 * subscriber do nothing. Unlike the script observer, no callback here catches or wraps exceptions
 * thrown by subscribers.
 */
using System;
using asapi;


namespace libPowerShell
{
    /// <summary>
    /// MessageBox is set only for MESSAGE_BOX and MESSAGE_BOX_ABORT and stays null for every other
    /// type.
    /// </summary>
    public class TestStateChangeArgs : EventArgs
    {
        public asapi.TestRunInfo TestRunInfo;

        public asapi.MessageBox MessageBox;

        public TestRunEventType Type;

        public TestStateChangeArgs(asapi.TestRunInfo testInfo, TestRunEventType type)
        {
            this.TestRunInfo = testInfo;
            this.Type = type;
        }

        public TestStateChangeArgs(asapi.TestRunInfo testInfo, asapi.MessageBox messageBox, TestRunEventType type) 
        {
            this.TestRunInfo = testInfo;
            this.MessageBox = messageBox;
            this.Type = type;
        }
    }
    
    /// <summary>
    /// Has one member per overridden callback in PSTestRunObserver, ten in all, listed in the same
    /// order as the handlers.
    /// </summary>
    public enum TestRunEventType
    {
        TESTING_START,
        TESTING_ABORTING,
        TESTING_ABORTED,
        TESTING_FINISHED,
        TESTING_NOT_STARTED,
        TEST_EVENT,
        TEST_PERCENT_COMPLETE,
        TEST_PROGRESS_MESSAGE,
        MESSAGE_BOX,
        MESSAGE_BOX_ABORT

    }

    public delegate void TestStateChangeHandler(object source, TestStateChangeArgs args);


   
    /// <summary>
    /// Register an instance on a Script with registerTestRunObserver, then subscribe to
    /// OnTestStateChanged.
    /// </summary>
    class PSTestRunObserver: TestRunObserver
    {
        /// <summary>
        /// This private backing event is what every callback checks for null and invokes; outside
        /// code reaches it only through the add and remove accessors.
        /// </summary>
        private event TestStateChangeHandler onTestStateChange;
       
        public event TestStateChangeHandler OnTestStateChanged
        {
            add
            {
                onTestStateChange += value;
            }
            remove
            {
                onTestStateChange -= value;
            }
        }

        /// <summary>
        /// Nothing is raised when no handler is subscribed.
        /// </summary>
        public override void handleTestStart(asapi.TestRunInfo testRun)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_START));
            }
        }

        public override void handleTestAborting(asapi.TestRunInfo testRun)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_ABORTING));
            }
        }

        public override void handleTestAborted(asapi.TestRunInfo testRun)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_ABORTED));
            }
        }

        public override void handleTestFinished(asapi.TestRunInfo testRun)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_FINISHED));
            }
        }

        public override void handleTestNotStarted(asapi.TestRunInfo testRun)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_NOT_STARTED));
            }
        }

        public override void handleTestEvent(asapi.TestRunInfo testRun)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, TestRunEventType.TEST_EVENT));
            }
        }

        public override void handleTestPercentComplete(asapi.TestRunInfo testRun)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, TestRunEventType.TEST_PERCENT_COMPLETE));
            }
        }

        public override void handleTestProgressMessage(asapi.TestRunInfo testRun)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, TestRunEventType.TEST_PROGRESS_MESSAGE));
            }
        }

        /// <summary>
        /// The message box from the engine is forwarded together with the run info.
        /// </summary>
        public override void handleMessageBox(asapi.TestRunInfo testRun, asapi.MessageBox messageBox)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, messageBox, TestRunEventType.MESSAGE_BOX));
            }
        }

        public override void handleMessageBoxAbort(asapi.TestRunInfo testRun, asapi.MessageBox messageBox)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange(this, new TestStateChangeArgs(testRun, messageBox, TestRunEventType.MESSAGE_BOX_ABORT));
            }
        }

    }//class
} //namespace.
