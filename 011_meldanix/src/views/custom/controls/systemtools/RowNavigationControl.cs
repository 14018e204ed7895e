using System.Windows.Forms;

namespace meldanix.views.custom.controls.systemtools
{
    /// <summary>
    /// One row of a navigation list: an image on the left, then a link and its description below
    /// it. The page that adds the row sets the texts, the image and the link's Tag and Click.
    /// </summary>
    public class RowNavigationControl : UserControl
    {
        private readonly PictureBox leftImage = new PictureBox();
        private readonly SmartLinkLabel link = new SmartLinkLabel();
        private readonly SmartLabel description = new SmartLabel();

        public RowNavigationControl()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.RowCount = 2;
            table.AutoSize = true;
            table.Dock = DockStyle.Fill;
            leftImage.SizeMode = PictureBoxSizeMode.AutoSize;
            link.AutoSize = true;
            description.AutoSize = true;
            table.Controls.Add(leftImage, 0, 0);
            table.SetRowSpan(leftImage, 2);
            table.Controls.Add(link, 1, 0);
            table.Controls.Add(description, 1, 1);
            Controls.Add(table);
            AutoSize = true;
        }

        public PictureBox LeftImage { get { return leftImage; } }

        public SmartLinkLabel Link { get { return link; } }

        public SmartLabel Description { get { return description; } }
    }
}
