using System.Text;
using meldanix.helpers.externalinterfaces;
using asapi;

namespace meldanix.models.scriptlet.actions
{
	/// <summary>
	/// TestRunObserver that outputs the progress of a test and callback
	/// information to the java script queue application. See Callbacks in engine help for
	/// more information on the Callbacks.
	/// </summary>
	class TestRunObserverForJavaScript : TestRunObserver
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="queue">The queue to execute javascript in</param>
		internal TestRunObserverForJavaScript(JavaScriptQueueInterface queue)
		{
			queue_ = queue;
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		/// <param name="msgBox">error box being sent out.</param>
		public override void handleMessageBox(TestRunInfo testRun, MessageBox msgBox)
		{
			//Nothing to do.
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		/// <param name="msgBox">error box being sent out.</param>
		public override void handleMessageBoxAbort(TestRunInfo testRun, MessageBox msgBox)
		{
			// Do nothing
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		/// <param name="msgBox">error box being sent out.</param>
		public override void handleMessageBoxReturnSent(TestRunInfo testRun, MessageBox msgBox)
		{
			// Do nothing
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestAborted(TestRunInfo testRun)
		{
			// Do nothing
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestAborting(TestRunInfo testRun)
		{
			// Do nothing
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestEvent(TestRunInfo testRun)
		{
			// Do nothing
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestFinished(TestRunInfo testRun)
		{
			// Example output: N.TestFinished('key','Name','result','Result name', ['tip1','tip2']
			// ); With no tips the list is [].
			Test t = testRun.test();

			// Originally pulled from ScriptObserver
			// TestFinished(testid, testname, resultkey, resultname ,['tip1','tip2', ...]);
			StringBuilder strb = new StringBuilder();
			strb.Append(ObserverUtilities.Namespace);
			strb.Append("TestFinished(");
			// Engine text lands inside a JavaScript string literal, so every value goes through
			// SingleQuotedString.
			strb.Append(ObserverUtilities.SingleQuotedString(t.keyInModule()));
			strb.Append(",");
			strb.Append(ObserverUtilities.SingleQuotedString(t.localizedName()));
			strb.Append(",");
			strb.Append(ObserverUtilities.SingleQuotedString(testRun.result().toString()));
			strb.Append(",");
			strb.Append(ObserverUtilities.SingleQuotedString(testRun.result().localizedName()));
			strb.Append(", [");
			// Tips are indexed from 0 to tipCount()-1, with a comma only between entries.
			for (uint i = 0; i < t.tipCount(); i++)
			{
				if (i != 0)
					strb.Append(",");
				strb.Append(ObserverUtilities.SingleQuotedString(t.tip(i).text()));
			}
			strb.Append("] );");
			// A script callback named test-finished becomes TestFinished under the same namespace,
			// so the script's code receives this call after the previous handler.
			queue_.AddJavaScript(strb.ToString());
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestInitializing(TestRunInfo testRun)
		{
			// Do nothing
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestNotStarted(TestRunInfo testRun)
		{
			// Do nothing
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestPercentComplete(TestRunInfo testRun)
		{
			Test t = testRun.test();

			// Originally pulled from ScriptObserver
			//	TestPercentComplete(testid, testname, percent);
			StringBuilder strb = new StringBuilder();
			strb.Append(ObserverUtilities.Namespace);
			strb.Append("TestPercentComplete(");
			strb.Append(ObserverUtilities.SingleQuotedString(t.keyInModule()));
			strb.Append(",");
			strb.Append(ObserverUtilities.SingleQuotedString(t.localizedName()));
			strb.Append(",");
			// The percentage is written as a bare number, not as a quoted string.
			strb.Append(testRun.percentComplete().ToString());
			strb.Append(");");
			queue_.AddJavaScript(strb.ToString());
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestProgressMessage(TestRunInfo testRun)
		{
			// Do nothing
		}

		/// <summary>
		/// TestRunObserver Implementation
		/// </summary>
		/// <param name="testRun">test running</param>
		public override void handleTestStart(TestRunInfo testRun)
		{
			Test t = testRun.test();

			// Originally pulled from ScriptObserver
			//StartTest(testid, testname);
			StringBuilder strb = new StringBuilder();
			// Example output: N.StartTest('key','Name');
			strb.Append(ObserverUtilities.Namespace);
			strb.Append("StartTest(");
			strb.Append(ObserverUtilities.SingleQuotedString(t.keyInModule()));
			strb.Append(",");
			strb.Append(ObserverUtilities.SingleQuotedString(t.localizedName()));
			strb.Append(");");
			queue_.AddJavaScript(strb.ToString());
		}



		/// <summary>
		/// The queue to execute javascript in.
		/// </summary>
		JavaScriptQueueInterface queue_;
	}
}
