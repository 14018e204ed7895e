/*
 * Draws a thin horizontal gradient bar, three pixels high by default, used as a divider. Painting
 * is fully custom and double-buffered. The Paint handler fills the whole control with a gradient
 * from StartColor to EndColor. The constructor swaps the two colors for right-to-left languages.
 */
using System.Windows.Forms;
using System.Drawing;
using meldanix.models.properties;
using System.Drawing.Drawing2D;
namespace meldanix.views.custom.controls
{
    public class SeparatorLine : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        public SeparatorLine()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);            
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            

            //the separator should flow the opposite dir of the reading direction
            //handled here because custom controls need to look different, not require
            //designer view.
            if (Localization.IsRTLLanguage)
            {
                StartColor = Color.White;
                EndColor = Color.Black;
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the right-to-left swap above
        /// overrides these defaults; callers can still set them afterwards.
        /// </summary>
        public Color StartColor = Color.Black;
        public Color EndColor = Color.White;

        private void SeparatorLine_Paint(object sender, PaintEventArgs e)
        {
            Rectangle linearBounds = new Rectangle(new Point(0,0), new Size(this.Width, this.Height));
            // An angle of 0 makes the gradient run left to right across the full width, from
            // StartColor to EndColor.
            LinearGradientBrush brush = new LinearGradientBrush(linearBounds, StartColor, EndColor, 0f, false);
            e.Graphics.FillRectangle(brush, 0,0,this.Width, this.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SeparatorLine
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = Color.Transparent;
            this.DoubleBuffered = true;
            this.ForeColor = Color.Transparent;
            this.Margin = new Padding(0);
            this.MinimumSize = new Size(0, 3);
            this.Name = "SeparatorLine";
            this.Size = new Size(200, 3);
            this.Paint += new PaintEventHandler(this.SeparatorLine_Paint);
            this.ResumeLayout(false);
        }
    }
}
