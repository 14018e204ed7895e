using System.Drawing;
using System.Windows.Forms;
using meldanix.models.properties;

namespace meldanix.views.headers
{
    /// <summary>
    /// The header of the single-device (help and support) and disk scanner export starts: the
    /// banner alone, without the navigation buttons of the classic header.
    /// </summary>
    public class HASHeader : UserControl
    {
        public HASHeader()
        {
            PictureBox banner = new PictureBox();
            banner.Image = AppSetting.IMAGES_HEADER_LEFTBANNER.ImageValue;
            banner.SizeMode = PictureBoxSizeMode.AutoSize;
            banner.Dock = DockStyle.Left;
            Controls.Add(banner);
            BackColor = AppSetting.COLOR_HEADER_FADE_BACKCOLOR.ColorValue;
            Height = banner.Height;
        }
    }
}
