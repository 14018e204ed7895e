using System.Windows.Forms;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.home
{
    /// <summary>
    /// The home page of the classic styles: its title over the page, which the link panel beside it
    /// leads on from.
    /// </summary>
    public class HomePage : UserControl
    {
        public HomePage()
        {
            SmartLabel title = new SmartLabel();
            title.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold);
            title.Text = Resources.STR_HOMELABEL;
            title.AutoSize = true;
            title.Dock = DockStyle.Top;
            Controls.Add(title);
            Dock = DockStyle.Fill;
        }
    }
}
