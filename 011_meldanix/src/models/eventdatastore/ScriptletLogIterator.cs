namespace meldanix.models.eventdatastore
{
	using System.Collections.Generic;
	using asapi;
	using meldanix.models.scriptlet;
	using meldanix.models.scriptlet.loader;
	
	/// <summary>
	/// Handler Based iterator that iterates over a scriptlet's log and stores the gather log information in a handler, for use
	/// by the clients
	/// </summary>
	internal class ScriptletLogIterator
	{
		
		// the list of logs so far gotten from asapi
		private List<ScriptletLog> scriptletLogs;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ScriptletLogIterator"/> class.
		/// </summary>
		/// <param name="scriptletLogs">
		/// A <see cref="System.Collections.Generic.List"/>
		/// </param>
		/// <param name="handler">
		/// A <see cref="IScriptletLogHandler"/>
		/// </param>
		public ScriptletLogIterator(List<ScriptletLog> scriptletLogs, IScriptletLogHandler handler)
		{
			this.scriptletLogs = scriptletLogs;
			this.handler = handler;
		}
		
		// the handler that will handle the gathered information
		private IScriptletLogHandler handler;
		
		/// <summary>
		///  This is the beginning of the iterator, call it and the iterator will do all the work for you.
		/// </summary>
		public void iterate()
		{
			foreach (ScriptletLog log in scriptletLogs)
			{
				// A log whose key has no loaded scriptlet is logged and skipped, so one missing
				// scriptlet does not stop the rest and the handler never hears of it.
				Scriptlet scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(log.key());
				if (scriptlet == null)
				{
					GeneralLogger.Log(GeneralLogger.Level.NORMAL, "ERROR - Could not find scriptlet {0}... skipping.", log.key());
					continue;
				}
				// Each log is handed on under its scriptlet's key, with its time as local date text.
				handler.HandleScriptletLog(log.key(), meldanix.helpers.externalinterfaces.DateTimeUtilities.ToSystemDateTime(log.timeStamp()).ToString(), log.result());
			}
			handler.Finished();
		}
	}
}
