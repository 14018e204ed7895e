namespace meldanix.models.eventdatastore
{
	using System.Collections.Generic;
	using asapi;
	using meldanix.models.datetime;
	
	/// <summary>
	/// A handler based iterator for an asapi ScriptLog.
	/// </summary>
	internal class ScriptLogIterator
	{
		
		// used to handle the logged gathered events
		private IScriptLogHandler handler;
		
		// the script logs to iterate over.
		private List<ScriptLog> scriptLogs;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ScriptLogIterator"/> class.
		/// This handler based design allows the iterator to define the standard iteration design and behavior.
		/// The handler on the other hand defines the needs of the event handler clients.
		/// This is the class that client normally uses.
		/// </summary>
		/// <param name="scriptLogs">
		/// The list of scriptlogs the client needs to iterate over.
		/// </param>
		/// <param name="scriptLogHandler">
		/// A <see cref="IScriptLogHandler"/> that is used by the client for handling events.
		/// </param>
		public ScriptLogIterator(List<ScriptLog> scriptLogs, IScriptLogHandler scriptLogHandler)
		{
			this.scriptLogs = scriptLogs;
			handler = scriptLogHandler;
		}
		
		/// <summary>
		/// Gets the date as a string from a timestamp.
		/// </summary>
		/// <param name="timeStamp">
		/// A <see cref="DateTime"/>
		/// </param>
		/// <returns>
		/// A <see cref="string"/>
		/// </returns>
		private string GetDateString(DateTime timeStamp)
		{
			// Formats with the current culture's default date and time pattern.
			return DateTimeUtility.ToSystemDateTime(timeStamp).ToString();
		}
		
		/// <summary>
		/// The beginning of the iterator, it does all the hard work of iterating for you as your handler gathers the events.
		/// </summary>
		public void iterate()
		{
			// The call order is HandleScriptLog, then HandleTestRunLog for each test run, each
			// closed by its End call; Finished comes last. The engine's test-run log holds no
			// event logs, so HandleTestRunEventLog is not called.
			foreach (ScriptLog log in scriptLogs)
			{
				handler.HandleScriptLog(log.name(), GetDateString(log.timeStamp()), log.result());
				
				for (uint i = 0; i < log.testRunLogCount(); i++)
				{
					TestRunLog testLog = log.testRunLogAtIndex(i);
					handler.HandleTestRunLog(testLog.testName(), testLog.deviceName(), GetDateString(testLog.timeStamp()), testLog.result());
					handler.EndTestRunLog();
				}
				handler.EndScriptLog();
			}
			handler.Finished();
		}
	}
}
