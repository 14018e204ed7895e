using System.Windows.Forms;

namespace meldanix.views.custom.utilities.DialogStyle
{
	/// <summary>
	/// Provides utility methods to handle dialog style
	/// </summary>
	public class DialogStyleUtility
	{
		/// <summary>
		/// Sets the dialog-style property in the recursive fashion.
		/// </summary>
		/// <param name="c"></param>
		/// <param name="value"></param>
		public static void SetDialogStyleRec(Control c, bool value)
		{
			IDialogStyleSupported dsc = c as IDialogStyleSupported;

			if (dsc != null && dsc.ApplyDialogStyle)
			{
				dsc.DialogStyle = value;
			}

			// Controls without the interface always pass the style on to their children.
			// Implementers decide this through ApplyDialogStyleToChildren, independently of
			// ApplyDialogStyle.
			if (dsc == null || dsc.ApplyDialogStyleToChildren)
			{
				foreach (Control child in c.Controls)
				{
					SetDialogStyleRec(child, value);
				}
			}
		}
	}
}
