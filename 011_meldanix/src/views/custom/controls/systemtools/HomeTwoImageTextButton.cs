/*
 * Builds a clickable tile holding an image, a caption and a right-hand label, sets the text
 * colours from the configured theme, and routes mouse clicks on the tile or any of its four parts
 * into the one MouseClick_Common event, so callers subscribe once instead of once per child.
 */
using System.Windows.Forms;
using meldanix.views.custom.utilities;
using meldanix.models.properties;

namespace meldanix.views.custom.controls.systemtools {
    public partial class HomeTwoImageTextButton : UserControl  {
        public HomeTwoImageTextButton() {
            InitializeComponent();

            //Setting a Fixed every font size.
            centerText.SmartFont = new SmartFont(SmartFontSize.Normal);

            this.Cursor = Cursors.Hand;
            // If reading the theme throws, the exception is swallowed and both labels keep their
            // default colours.
            try
            {
                // Only for normal theme
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() != Theme.classic)
                {
                    // Every theme other than classic gets black text; classic gets white.
                    rightLabel.ForeColor = System.Drawing.Color.Black;
                    centerText.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    rightLabel.ForeColor = System.Drawing.Color.White;
                    centerText.ForeColor = System.Drawing.Color.White;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes the original sender through, so subscribers see which child was clicked; with no
        /// subscribers the click is dropped.
        /// </summary>
        private void InternalMouseClick(object sender, MouseEventArgs e) {
            if (this.MouseClick_Common != null) {
                this.MouseClick_Common(sender, e);
            }
        }

        private void HomeTwoImageTextButton_MouseClick(object sender, MouseEventArgs e) {
            InternalMouseClick(sender, e);
        }

        private void imagesPanel_MouseClick(object sender, MouseEventArgs e) {
            InternalMouseClick(sender, e);
        }

        private void leftImage_MouseClick(object sender, MouseEventArgs e) {
            InternalMouseClick(sender, e);
        }

        private void centerText_MouseClick(object sender, MouseEventArgs e) {
            InternalMouseClick(sender, e);
        }

        private void rightLabel_MouseClick(object sender, MouseEventArgs e) {
            InternalMouseClick(sender, e);
        }
    }
}
