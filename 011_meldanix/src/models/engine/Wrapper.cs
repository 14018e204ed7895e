/*
 * Turns each test-run callback from the TestRunObserver base into one event: each override pairs
 * the incoming TestRunInfo with a TestRunEventType in a new TestStateChangeArgs and raises the
 * private onTestStateChange event. Subscribers attach through OnTestStateChanged, so only handlers
 * added before a callback fires receive it. If nobody has subscribed, the callback does nothing
 * beyond its debug log lines. The two message box callbacks also carry the MessageBox in the
 * arguments and write no log.
 */
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml.Serialization;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Management;
using meldanix.models.externaltools;

using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;
using asapi;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using log4net.Core;

namespace meldanix.models.engine
{
	/// <summary>
	/// Wraps TestRunObserver to work in conjunction with TestAutomationInterface.
	/// </summary>
	internal class TestRunObserverWrapper : TestRunObserver
	{
		/// <summary>
		/// One logger shared by every instance, named after this type; it records each callback
		/// entry and, when handlers exist, that the event is being raised.
		/// </summary>
		private static readonly ILog LOG = LogManager.GetLogger(typeof(TestRunObserverWrapper));
		public override void handleTestStart(TestRunInfo testRun)
		{
			LOG.Debug("TestRunObserverWrapper.handleTestStart called");
			// Raising an event with no subscribers would throw NullReferenceException, so each
			// callback checks for null first and the notification is silently dropped.
			if (onTestStateChange != null)
			{
				LOG.Debug("TestRunObserverWrapper.handleTestStart calling event");
				onTestStateChange
					(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_START));
			}
		}

		public override void handleTestAborting(TestRunInfo testRun)
		{
			LOG.Debug("TestRunObserverWrapper.handleTestAborting called");
			if (onTestStateChange != null)
			{
				LOG.Debug("TestRunObserverWrapper.handleTestAborting calling event");
				onTestStateChange
					(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_ABORTING));
			}
		}

		public override void handleTestAborted(TestRunInfo testRun)
		{
			LOG.Debug("TestRunObserverWrapper.handleTestAborted called");
			if (onTestStateChange != null)
			{
				LOG.Debug("TestRunObserverWrapper.handleTestAborted calling event");
				onTestStateChange
					(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_ABORTED));
			}
		}

		public override void handleTestFinished(TestRunInfo testRun)
		{
			LOG.Debug("TestRunObserverWrapper.handleTestFinished called");
			if (onTestStateChange != null)
			{
				LOG.Debug("TestRunObserverWrapper.handleTestFinished calling event");
				onTestStateChange
					(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_FINISHED));
			}
		}

		public override void handleTestNotStarted(TestRunInfo testRun)
		{
			LOG.Debug("TestRunObserverWrapper.handleTestNotStarted called");
			if (onTestStateChange != null)
			{
				LOG.Debug("TestRunObserverWrapper.handleTestNotStarted calling event");
				onTestStateChange
					(this, new TestStateChangeArgs(testRun, TestRunEventType.TESTING_NOT_STARTED));
			}
		}

		public override void handleTestEvent(TestRunInfo testRun)
		{
			LOG.Debug("TestRunObserverWrapper.handleTestEvent called");
			if (onTestStateChange != null)
			{
				LOG.Debug("TestRunObserverWrapper.handleTestEvent calling event");
				onTestStateChange
					(this, new TestStateChangeArgs(testRun, TestRunEventType.TEST_EVENT));
			}
		}

		public override void handleTestPercentComplete(TestRunInfo testRun)
		{
			LOG.Debug("TestRunObserverWrapper.handleTestPercentComplete called");
			if (onTestStateChange != null)
			{
				LOG.Debug("TestRunObserverWrapper.handleTestPercentComplete calling event");
				onTestStateChange
					(this, new TestStateChangeArgs(testRun, TestRunEventType.TEST_PERCENT_COMPLETE));
			}
		}

		public override void handleTestProgressMessage(TestRunInfo testRun)
		{
			LOG.Debug("TestRunObserverWrapper.handleTestProgressMessage called");
			if (onTestStateChange != null)
			{
				LOG.Debug("TestRunObserverWrapper.handleTestProgressMessage calling event");
				onTestStateChange
					(this, new TestStateChangeArgs(testRun, TestRunEventType.TEST_PROGRESS_MESSAGE));
			}
		}
        /// <summary>
        /// Unlike the earlier callbacks, this uses the three-argument TestStateChangeArgs
        /// constructor so subscribers also receive the message box.
        /// </summary>
        public override void handleMessageBox(TestRunInfo testRun, asapi.MessageBox messageBox)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange
                    (this, new TestStateChangeArgs(testRun, messageBox, TestRunEventType.MESSAGE_BOX));
            }
        }
        /// <summary>
        /// Same path as handleMessageBox, tagged MESSAGE_BOX_ABORT so a subscriber can tell an
        /// aborted message box from a shown one.
        /// </summary>
        public override void handleMessageBoxAbort(TestRunInfo testRun, asapi.MessageBox messageBox)
        {
            if (onTestStateChange != null)
            {
                onTestStateChange
                    (this, new TestStateChangeArgs(testRun, messageBox, TestRunEventType.MESSAGE_BOX_ABORT));
            }
        }

        /// <summary>
        /// Backing multicast delegate; only code inside this class can raise or null-check it,
        /// while outside code reaches it solely through OnTestStateChanged.
        /// </summary>
        private event TestRunObserverEventHandlerDelegate onTestStateChange;

		/// <summary>
		/// The add and remove accessors combine and detach handlers on the backing event, so every
		/// handler added here is invoked on each later callback.
		/// </summary>
		public event TestRunObserverEventHandlerDelegate OnTestStateChanged	
		{
			add { onTestStateChange += value;  }
			remove {onTestStateChange -= value;  }
        }
    }

    /// <summary>
    /// Declares no members.
    /// </summary>
    internal class TestScript
    {
        
        
    }
}
