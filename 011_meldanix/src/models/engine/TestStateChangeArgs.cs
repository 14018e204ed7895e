/*
 * Carries one test-run event to subscribers: the TestRunInfo, the TestRunEventType saying what
 * happened and, optionally, a MessageBox.
 */
using System;
using asapi;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.engine
{
     #region TestCase Class
	
	public class TestStateChangeArgs : EventArgs, TestStateArgsInterface
	{
		#region Data Members

		TestRunEventType type_;
		TestRunInfo testRunInfo_;
		MessageBox messageBox_;

		#endregion
        #region Interface
		
		public TestRunEventType Type	
		{
			get
			{
				return type_;
			}
			set
			{
				type_ = value;
			}
		}	
		public TestRunInfo TestRunInfo
		{
			get
			{
				return testRunInfo_;
			}
			set
			{
				testRunInfo_ = value;
			}
		}
		
	

		#endregion

		#region Constructors

		
		public TestStateChangeArgs (TestRunInfo testInfo,TestRunEventType type)
		{
			TestRunInfo = testInfo;

			Type = type;
		}
		/// <summary>
		/// Used when the event comes with a message box; the two-argument constructor leaves
		/// MessageBox null.
		/// </summary>
		public TestStateChangeArgs (TestRunInfo testInfo, MessageBox messageBox, TestRunEventType type)
		{
			TestRunInfo = testInfo;

			MessageBox = messageBox;
			
			Type = type;
		}

		/// <summary>
		/// Like the other properties it has a public setter, so any holder of the args can replace
		/// it after construction.
		/// </summary>
		public MessageBox MessageBox
		{
			get
			{
				return messageBox_;
			}
			set
			{
				messageBox_ = value;
			}
		}
		#endregion


	
	}

	#endregion
}
