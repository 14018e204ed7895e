/*
 * Keeps a single static customization manager reference: Set overwrites any earlier value, and Get
 * yields null before the first Set.
 */
namespace meldanix.models.scriptlet.external
{
	public class CustomizationManagerStorage
	{
		private static meldanix.helpers.externalinterfaces.CustomizationManagerInterface interface_;

		public static void Set(meldanix.helpers.externalinterfaces.CustomizationManagerInterface i)
		{
			interface_ = i;
		}

		public static meldanix.helpers.externalinterfaces.CustomizationManagerInterface Get
		{
			get { return interface_; }
		}
	}
}
