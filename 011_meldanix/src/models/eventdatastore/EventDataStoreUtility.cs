namespace meldanix.models.eventdatastore
{
	using asapi;
	using meldanix.helpers.externalinterfaces;
	using meldanix.models.datetime;
	
	
	internal class EventDataStoreUtility : EventDataStoreInterface
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EventDataStoreUtility"/> class.
		/// </summary>
		public EventDataStoreUtility()
		{
		}
		
		private asapi.EventDataStore store = new asapi.EventDataStore();
				
		/// <summary>
		/// Gets the most recent scheduled diag result log.
		/// </summary>
		/// <returns>returns the most recent scheduled diag result log</returns>
		public ScriptLog GetMostRecentScheduledDiagResultLog()
		{
			ScriptLogList logs = store.scriptResults(new DateTime(), new DateTime(), ApplicationRunType.Scheduled());
			
			if (logs != null && logs.size() > 0)
			{
				// Treats the last entry of the scheduled-run list as the most recent, so this
				// depends on the order in which scriptResults returns entries.
				return logs.get(logs.size() - 1);
			}
			return null;
		}
		
		/// <summary>
		/// Gets the most recent hardware scan.
		/// </summary>
		/// <returns>returns the most recent hardware scan</returns>
		public ScriptLog GetMostRecentHardwareScan()
		{
			ScriptLogList logs = store.scriptResults(new DateTime(), new DateTime(), ApplicationRunType.All(), (string)meldanix.apps.diskutilityapp.bs.apv(), 1);
			if (logs.size() == 0)
			{
				return null;
			}
			return logs.get(0);
		}
		
		/// <summary>
		/// Gets the most recent manual diag result log.
		/// </summary>
		/// <returns>returns the most recent manual diag result log</returns>
		public ScriptLog GetMostRecentManualDiagResultLog()
		{
			ScriptLogList logs = store.scriptResults(new DateTime(), new DateTime(), ApplicationRunType.Manual());
			
			if (logs != null && logs.size() > 0)
			{
				return logs.get(logs.size() - 1);
			}
			return null;
		}
		
		/// <summary>
		/// Compares timestamps rather than relying on list order. An empty store returns null.
		/// Because the comparison is strict, the first log seen wins when timestamps tie.
		/// </summary>
		public ScriptLog GetMostRecentDiagResultLog()
		{
			ScriptLogList logs = store.scriptResults();
			ScriptLog latestLog = null;
			
			for (uint i = 0; i < logs.size(); i++)
			{
				ScriptLog log = logs.get(i);
				
				// The first log becomes the baseline, so each later log only needs to be compared
				// against the current latest.
				if (latestLog == null)
				{
					latestLog = log;
				}
				else
				{
					System.DateTime logTimestamp = DateTimeUtility.ToSystemDateTime(log.timeStamp());
					System.DateTime latestTimestamp = DateTimeUtility.ToSystemDateTime(latestLog.timeStamp());
					if (latestTimestamp < logTimestamp)
					{
						latestLog = log;
					}
				}
			}
			return latestLog;
		}
	}
}
