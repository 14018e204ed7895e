/*
 * Builds a panel that shows a 48×48 empty-device image followed by a bold, localized label, laid
 * out left to right, and keeps an empty-device flag that starts as true.
 */
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// This is to show "Empty Device" and icon on right side of tree during wiping process
    /// </summary>
    internal class EmptyDeviceWarningDoubleBufferedFlowLayoutPanel : DoubleBufferedFlowLayoutPanel
    {
        PictureBox pb;
        SmartLabel sl;
        bool bIsEmptyDevice = true;
        public EmptyDeviceWarningDoubleBufferedFlowLayoutPanel()
        {
            pb = new PictureBox();
            sl = new SmartLabel();
            sl.AutoSize = true;
            pb.Image = ImageManager.GetImage48(AppConsts.EmptyDevice);
            pb.Size = new Size(48, 48);
            pb.Margin = new Padding(0, 0, 0, 0);
            sl.Text =Localization.GetString(Localization.Label_EmptyDevice);
            sl.SmartFont = new views.custom.utilities.SmartFont(views.custom.utilities.SmartFontStyle.Bold);
            // The 20-pixel top margin moves the label down beside the taller 48-pixel image.
            sl.Margin = new System.Windows.Forms.Padding(5, 20, 0, 0);
            this.FlowDirection = FlowDirection.LeftToRight;
            // The image is added before the label, so it comes first in the left-to-right flow.
            this.Controls.Add(pb);
            this.Controls.Add(sl);
        }

        /// <summary>
        /// The getter and setter only read and write the field and do not change what the panel
        /// shows.
        /// </summary>
        public bool IsEmptyDevice{
        get{ return bIsEmptyDevice;}
        set 
            {bIsEmptyDevice = value;}
        }

    }
}
