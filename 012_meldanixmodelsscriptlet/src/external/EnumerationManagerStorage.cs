/*
 * Stores one shared enumeration manager in a static field; Set replaces the stored value, and Get
 * returns null until something is set.
 */
namespace meldanix.models.scriptlet.external
{
	public class EnumerationManagerStorage
	{
		private static meldanix.helpers.externalinterfaces.EnumerationManagerInterface interface_;

		public static void Set(meldanix.helpers.externalinterfaces.EnumerationManagerInterface i)
		{
			interface_ = i;
		}

		public static meldanix.helpers.externalinterfaces.EnumerationManagerInterface Get
		{
			get { return interface_; }
		}
	}
}
