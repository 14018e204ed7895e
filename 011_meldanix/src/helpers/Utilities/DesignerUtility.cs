using System.Windows.Forms;


namespace meldanix.helpers.Utilities
{
	/// <summary>
	/// Flag sentinal for when host is Visual Studio (.Net environment)
	/// </summary>
	internal class DesignerUtility
	{
		/* Methods */
		public static bool IsDesignerHosted(Control c)
		{
            // Checks each ancestor too, so children of a sited control count.
            while(c != null)
			{
				if(c.Site != null && c.Site.DesignMode)
					return true;
				c = c.Parent;
			}
			return false;
		}
	}
}
