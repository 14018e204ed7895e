/*
 * Shares one main controller through a public static field, writable by Set or directly; Get
 * returns null until it is assigned.
 */
namespace meldanix.models.scriptlet.external
{
	public class MainControllerStorage
	{
		public static meldanix.helpers.externalinterfaces.MainControllerInterface interface_;

		public static meldanix.helpers.externalinterfaces.MainControllerInterface Get
		{
			get { return interface_; }
		}

		public static void Set(meldanix.helpers.externalinterfaces.MainControllerInterface mci)
		{
			interface_ = mci;
		}
	}
}
