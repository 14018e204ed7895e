using System.Drawing;

namespace meldanix.views.custom.utilities
{
	/// <summary>
	/// Utility to perform color format conversions
	/// </summary>
	internal class ColorFormatUtility
	{
		/// <summary>
		/// Turns a color to a html hex value
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public static string ColorToHtmlHexCode(Color c)
		{
			// Alpha is ignored. Red 255, green 128, blue 0 gives #FF8000.
			return string.Format("#{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B);
		}
	}
}
