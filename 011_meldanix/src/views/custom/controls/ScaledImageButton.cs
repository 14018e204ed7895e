using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// Button that paints its image stretched over the control bounds.
    /// </summary>
    public class ScaledImageButton : Button
    {
        #region Members
        public System.Drawing.Image scaledImage;
        private System.ComponentModel.IContainer components = null; // required designer variable
        #endregion

        #region Properties
        /// <summary>
        /// The image stored for the button.
        /// </summary>
        [Description("The Image to use for the button. Note: Do not set the Image property")]
        public System.Drawing.Image ScaledImage
        {
            get { return scaledImage; }
            set { scaledImage = value; }
        }

        /// <summary>The size the image is scaled to, and whether its aspect ratio is kept.</summary>
        public int ScaledImageWidth { get; set; }
        public int ScaledImageHeight { get; set; }
        public bool ScaledImageMaintainAspectRatio { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ScaledImageButton()
        {
            // This creates the components container that Dispose releases.
            InitializeComponent();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Draws the button image over the control bounds.
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base OnPaint is never called, so the standard button face, text and focus cues
            // are not drawn. The image alone covers the control, stretched to the full Bounds
            // width and height.
            pe.Graphics.DrawImage(this.ScaledImage, 0, 0, this.Bounds.Width, this.Bounds.Height);
        }
        /// <summary>
        /// Owned components are released only when disposing is true. base.Dispose runs on both
        /// paths so the control's own resources are still released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
