using System;
using System.Text;
using meldanix.models.test;
using meldanix.models.script.scriptresult;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;

using asapi;

namespace meldanix.views.custom.formatters
{ 
    using DateTime = System.DateTime;
	/// <summary>
	/// Provides utility to format script output in text
	/// </summary>
	class TestResultText : ITestResultHandler,ITestNameHolder
	{
		#region Enclosed Fields
			
		int indent;
		StringBuilder result     = new StringBuilder();

		string errorCode = String.Empty;
		string testName  = String.Empty;

		#endregion

		#region Properties

		/// <summary>
		/// Indent is the number of spaces put before each header, event and pass line; negative
		/// values are rejected with an ApplicationException.
		/// </summary>
		public int Indent
		{
			get
			{
				return indent;
			}

			set
			{
				if (value >= 0)
				{
					indent = value;
				}
				else
				{
					throw new ApplicationException( ResMan.String("Bug.InvalidIndentValue" ) );
				}
			}
		}
		#endregion

		/// <summary>
		/// Returns the result string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return this.result.ToString();
		}

		#region ITestResultHandler implementation

		/// <summary>
		/// Called when the test starts.
		/// </summary>
		/// <param name="testName"></param>
		/// <param name="overallTestResult"></param>
		/// <param name="ErrorCode"></param>
		/// <param name="test"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		public bool OnTest(string testName,TestResult overallTestResult,string ErrorCode,Test test,Device device)
		{
			// The error code is kept so that OnEvent can add it to the pass line of a failed
			// TEST_FINISHED event. It stays in effect until the next OnTest call.
			this.errorCode = ErrorCode;
			this.testName = testName;

			// test name
			result.Append( "".PadLeft( Indent,' ' ) );
			result.AppendLine( testName );
			// empty line
			result.AppendLine( "" );
			return true;
		}


		/// <summary>
		/// Called when the test exits.
		/// </summary>
		/// <returns></returns>
		public bool OnTestExit()
		{
			// empty line
			result.AppendLine( "" );
			return true;
		}


		/// <summary>
		/// Returns the test name. Dirty.
		/// </summary>
		public string TestName
		{
			get
			{
				return this.testName; 
			}
			set
			{
				// Replace rewrites every occurrence of the old name in the text built so far, not
				// only the header line. StringBuilder.Replace rejects an empty old value, so
				// OnTest must have stored a non-empty name first.
				this.result = this.result.Replace( this.testName, value );
				this.testName = value;
			}
		}
 

		/// <summary>
		/// Called on DeviceScannerApi event notification.
		/// </summary>
		/// <param name="Event"></param>
		/// <param name="Message"></param>
		/// <param name="Timestamp"></param>
		/// <param name="passNumber"></param>
		/// <param name="passTestResult"></param>
		/// <param name="UIEventType"></param>
		/// <returns></returns>
		public bool OnEvent(string Event,string Message,DateTime Timestamp,uint passNumber,TestResult passTestResult,models.script.scriptresult.UIEventType UIEventType)
		{
			result.Append( "".PadLeft( Indent,' ' ) );
			result.Append( Localization.GetString( "TestResultText.Event") );

			// Every event type except TEST_STARTED and TEST_NOT_STARTED gets a colon after its
			// message.
			if(UIEventType != models.script.scriptresult.UIEventType.TEST_STARTED &&
				UIEventType != models.script.scriptresult.UIEventType.TEST_NOT_STARTED)
			{
				Message =Message +Localization.GetString( "Colon" );
			}


			// Padding to 20 characters lines the timestamp label up in a column. A 5-character
			// message gets 15 spaces; messages longer than 20 push the label to the right.
			result.Append( Message.PadRight(20) );

			result.Append( Localization.GetString( "TestResultText.Timestamp") );

			result.AppendLine( Timestamp.ToString() );

			result.Append( "".PadLeft( Indent,' ' ) );

			result.Append( Localization.GetString( "TestResultText.PassNumber") );
			result.Append( passNumber );

			// The error code is added only when a finished test's pass failed and OnTest supplied
			// a non-empty code.
			if ((UIEventType == models.script.scriptresult.UIEventType.TEST_FINISHED && TestResult.FAIL().operatorEquals(passTestResult)) &&
				errorCode != "")
			{
				result.Append(
					string.Concat(new string[]{
					Localization.GetString("Space"), Localization.GetString("ErrorCode"), Localization.GetString("Colon"), errorCode, Localization.GetString("Dot")
							})
						  );
			}

			// empty line
			result.AppendLine( "" );

			return true;
		}

		/// <summary>
		/// Called on Tip ocurrence.
		/// </summary>
		/// <param name="tipType"></param>
		/// <param name="Text"></param>
		/// <param name="ExtendedText"></param>
		/// <returns></returns>
		public bool OnTip(TipType tipType,string Text,string ExtendedText)
		{
			return true;
		}

		#endregion
	}
}
