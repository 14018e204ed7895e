/*
 * Shares one event data store through a static field, which is public and so can also be written
 * directly, bypassing Set; Get returns null until it is assigned.
 */
namespace meldanix.models.scriptlet.external
{
	public class EventDataStoreStorage
	{
		public static meldanix.helpers.externalinterfaces.EventDataStoreInterface interface_;

		public static void Set(meldanix.helpers.externalinterfaces.EventDataStoreInterface i)
		{
			interface_ = i;
		}

		public static meldanix.helpers.externalinterfaces.EventDataStoreInterface Get
		{
			get { return interface_; }
		}
	}
}
