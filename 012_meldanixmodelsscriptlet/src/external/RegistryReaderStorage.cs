/*
 * Keeps one process-wide registry reader in a static field; Set replaces it, and Get returns null
 * until the first Set.
 */
namespace meldanix.models.scriptlet.external
{
	public class RegistryReaderStorage
	{
		private static meldanix.helpers.externalinterfaces.RegistryReaderInterface interface_;

		public static meldanix.helpers.externalinterfaces.RegistryReaderInterface Get
		{
			get { return interface_; }
		}

		public static void Set(meldanix.helpers.externalinterfaces.RegistryReaderInterface i)
		{
			interface_ = i;
		}
	}
}
