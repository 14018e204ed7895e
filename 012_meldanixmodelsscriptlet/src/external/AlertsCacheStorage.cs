/*
 * Holds one process-wide alerts cache reference in a static field; Set replaces it, and Get
 * returns null until Set is called.
 */
namespace meldanix.models.scriptlet.external
{
	public class AlertsCacheStorage
	{
		private static meldanix.helpers.externalinterfaces.AlertsCacheInterface interface_;

		public static void Set(meldanix.helpers.externalinterfaces.AlertsCacheInterface i)
		{
			interface_ = i;
		}

		public static meldanix.helpers.externalinterfaces.AlertsCacheInterface Get
		{
			get { return interface_; }
		}
	}
}
