namespace meldanix.models.eventdatastore
{
	using System.Collections.Generic;
	
	/// <summary>
	/// Goes through the restore.log file to get list of backed up data for restore
	/// packages.
	/// </summary>
	internal class RestoreIterator
	{
		private IRestoreHandler handler;
		private Dictionary<string, string> restoreLogs;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RestoreIterator"/> class.
		/// </summary>
		/// <param name="restoreLogs">
		/// A <see cref="Dictionary"/>
		/// </param>
		/// <param name="handler">
		/// A <see cref="IRestoreHandler"/>
		/// </param>
		public RestoreIterator(Dictionary<string, string> restoreLogs, IRestoreHandler handler)
		{
			this.restoreLogs = restoreLogs;
			this.handler = handler;
		}
		
		public void Iterate()
		{
			// Entries reach HandleRestoreLog in Dictionary enumeration order, which is not guaranteed to
			// match insertion order.
			foreach (KeyValuePair<string, string> entry in restoreLogs)
			{
				handler.HandleRestoreLog(entry.Key, entry.Value);
			}
		}
	}
}
