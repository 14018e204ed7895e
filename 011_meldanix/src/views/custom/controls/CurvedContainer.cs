using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// A box with rounded corners: a CurvedContainerPanel filling it, which holds the content
    /// (CurvedPanel), with the corners chosen by ContainerType and an optional gloss.
    /// </summary>
    public class CurvedContainer : UserControl
    {
        public enum CurvedContainerType { FULL, TOP_CURVED, BOTTOM_CURVED }

        private readonly CurvedContainerPanel curvedPanel = new CurvedContainerPanel(new Container());
        private CurvedContainerType containerType = CurvedContainerType.FULL;
        private bool addColorGradient = true;
        private bool addGloss;
        private Color nonGradientColor = Color.Transparent;

        public CurvedContainer()
        {
            curvedPanel.Dock = DockStyle.Fill;
            curvedPanel.Click += delegate { OnClick(System.EventArgs.Empty); };
            curvedPanel.Paint += PaintGloss;
            Controls.Add(curvedPanel);
            UpdateBrush();
        }

        public CurvedContainerPanel CurvedPanel { get { return curvedPanel; } }

        public CurvedContainerType ContainerType
        {
            get { return containerType; }
            set
            {
                containerType = value;
                curvedPanel.Curve = value == CurvedContainerType.TOP_CURVED ? CurvedContainerPanel.CurveType.Top
                    : value == CurvedContainerType.BOTTOM_CURVED ? CurvedContainerPanel.CurveType.Bottom
                    : CurvedContainerPanel.CurveType.All;
                curvedPanel.Invalidate();
            }
        }

        /// <summary>Fills with the panel's gradient when true, else with NonGradientColor.</summary>
        public bool AddColorGradient
        {
            get { return addColorGradient; }
            set { addColorGradient = value; UpdateBrush(); }
        }

        public Color NonGradientColor
        {
            get { return nonGradientColor; }
            set { nonGradientColor = value; UpdateBrush(); }
        }

        public Color BorderColor
        {
            get { return curvedPanel.BorderColor; }
            set { curvedPanel.BorderColor = value; }
        }

        /// <summary>A light sheen over the upper half.</summary>
        public bool AddGloss
        {
            get { return addGloss; }
            set { addGloss = value; curvedPanel.Invalidate(); }
        }

        private void UpdateBrush()
        {
            curvedPanel.BrushType = addColorGradient ? CurvedContainerPanel.BRUSH_TYPE.GRADIENT_BRUSH : CurvedContainerPanel.BRUSH_TYPE.DEFAULT;
            curvedPanel.BackgroundColor = nonGradientColor;
            curvedPanel.Invalidate();
        }

        private void PaintGloss(object sender, PaintEventArgs e)
        {
            if (!addGloss || curvedPanel.Height < 2)
            {
                return;
            }
            Rectangle upper = new Rectangle(0, 0, curvedPanel.Width, curvedPanel.Height / 2);
            using (LinearGradientBrush brush = new LinearGradientBrush(upper, Color.FromArgb(90, Color.White), Color.FromArgb(10, Color.White), 90f))
            {
                e.Graphics.FillRectangle(brush, upper);
            }
        }
    }
}
