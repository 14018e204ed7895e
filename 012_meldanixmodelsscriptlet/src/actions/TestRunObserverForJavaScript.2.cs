/*
 * Translates test-run events into JavaScript statements and queues them on the
 * JavaScriptQueueInterface given at construction. Only the test start, percent-complete and
 * finished events produce output; every other handler is empty. Each statement is
 * ObserverUtilities.Namespace followed by a function name and its arguments. String values are
 * passed through ObserverUtilities.SingleQuotedString.
 */
using System.Text;
using asapi;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.actions
{
    class TestRunObserverForJavaScript : TestRunObserver
    {
        JavaScriptQueueInterface queue_;

        internal TestRunObserverForJavaScript(JavaScriptQueueInterface queue)
        {
            queue_ = queue;
        }

        public override void handleMessageBox(TestRunInfo testRun, MessageBox msgBox)
        {
        }

        public override void handleMessageBoxAbort(TestRunInfo testRun, MessageBox msgBox)
        {
        }

        public override void handleMessageBoxReturnSent(TestRunInfo testRun, MessageBox msgBox)
        {
        }

        public override void handleTestAborted(TestRunInfo testRun)
        {

        }

        public override void handleTestAborting(TestRunInfo testRun)
        {
        }

        public override void handleTestEvent(TestRunInfo testRun)
        {
        }

        public override void handleTestFinished(TestRunInfo testRun)
        {
            Test test = testRun.test();
            // Builds Namespace + "TestFinished(" with the test key, localized test name, raw
            // result name and localized result name, then the tip texts as a fifth array argument,
            // ending with "] );".
            StringBuilder command = new StringBuilder();
            command.Append(ObserverUtilities.Namespace);
            command.Append("TestFinished(");
            command.Append(ObserverUtilities.SingleQuotedString(test.keyInModule()));
            command.Append(",");
            command.Append(ObserverUtilities.SingleQuotedString(test.localizedName()));
            command.Append(",");
            command.Append(ObserverUtilities.SingleQuotedString(testRun.result().toString()));
            command.Append(",");
            command.Append(ObserverUtilities.SingleQuotedString(testRun.result().localizedName()));
            
            command.Append(", [");
            uint tipCount = test.tipCount();
            for (uint i = 0; i < tipCount; i++)
            {
                // Commas go only between items, so two tips give [tip0,tip1] and no tips give [].
                if (i > 0u) { command.Append(","); }
                command.Append(ObserverUtilities.SingleQuotedString(test.tip(i).text()));
            }
            command.Append("] );");

            queue_.AddJavaScript(command.ToString());
        }

        public override void handleTestInitializing(TestRunInfo testRun)
        {
        }

        public override void handleTestNotStarted(TestRunInfo testRun)
        {
        }

        public override void handleTestPercentComplete(TestRunInfo testRun)
        {
            Test test = testRun.test();
            StringBuilder command = new StringBuilder();
            command.Append(ObserverUtilities.Namespace);
            command.Append("TestPercentComplete(");
            command.Append(ObserverUtilities.SingleQuotedString(test.keyInModule()));
            command.Append(",");
            command.Append(ObserverUtilities.SingleQuotedString(test.localizedName()));
            command.Append(",");
            // The percentage is appended unquoted, so the JavaScript function receives a number
            // rather than a string.
            command.Append(testRun.percentComplete().ToString());
            command.Append(");");
            queue_.AddJavaScript(command.ToString());
        }

        public override void handleTestProgressMessage(TestRunInfo testRun)
        {
        }

        public override void handleTestStart(TestRunInfo testRun)
        {
            // Only the key and localized name are sent when a test starts.
            Test test = testRun.test();
            StringBuilder command = new StringBuilder();
            command.Append(ObserverUtilities.Namespace);
            command.Append("StartTest(");
            command.Append(ObserverUtilities.SingleQuotedString(test.keyInModule()));
            command.Append(",");
            command.Append(ObserverUtilities.SingleQuotedString(test.localizedName()));
            command.Append(");");
            queue_.AddJavaScript(command.ToString());
        }
    }
}
