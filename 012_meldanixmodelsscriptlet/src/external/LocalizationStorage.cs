/*
 * Holds a single static localization reference; each Set replaces it, and Get returns null before
 * the first Set.
 */
namespace meldanix.models.scriptlet.external
{
	public class LocalizationStorage
	{
		private static meldanix.helpers.externalinterfaces.LocalizationInterface interface_;

		public static void Set(meldanix.helpers.externalinterfaces.LocalizationInterface i)
		{
			interface_ = i;
		}

		public static meldanix.helpers.externalinterfaces.LocalizationInterface Get
		{
			get { return interface_; }
		}
	}
}
