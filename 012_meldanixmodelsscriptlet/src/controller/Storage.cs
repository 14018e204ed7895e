/*
 * Reads and writes string values in an AppStateDataStore under keys prefixed with
 * "Scriptlet.State.", creating the store on first use.
 */
using Meldanix.DataStore;


namespace meldanix.models.scriptlet.controller
{
	public class Storage
	{
		private static AppStateDataStore store_;
		private static string namespace_ = "Scriptlet.State.";

		public static void WriteValue(string key, string value)
		{
			if(store_ == null) store_ = new AppStateDataStore();
			store_.insert(namespace_ + key, value);
		}

		public static string GetValue(string key)
		{
			if(store_ == null) store_ = new AppStateDataStore();
			key = namespace_ + key;

			if(store_.contains(key))
			{
				return(store_.data(key));
			}
			else
			{
				// A missing key yields "" rather than null, which the state loader treats as
				// having no saved state.
				return("");
			}
		}

        public static string StateValueKey
        {
            get { return "meldanix.models.scriptlet.views.solution.value"; }
        }
	}
}
