/*
 * Constructs the label: creates the layout timer, switches to double-buffered user painting that
 * allows transparent backgrounds, and takes the default text color from the app settings.
 */
using System.Windows.Forms;
using log4net;
using meldanix.models.properties;
using meldanix.views.custom.utilities.DialogStyle;

namespace meldanix.views.custom.controls
{
    public partial class SmartLabel : Label, IDialogStyleSupported
    {
        private static ILog LOG = LogManager.GetLogger(typeof(SmartLabel));
        public SmartLabel()
		{
		    InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.toolTip.ShowAlways = true;
            base.UseCompatibleTextRendering = false;
            // Turns off mnemonics so an ampersand in Text is drawn literally.
            base.UseMnemonic = false;
            // A failing settings lookup is swallowed, leaving the inherited ForeColor.
            try
            {
                this.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
            }
            catch { }
        }
	}
}
