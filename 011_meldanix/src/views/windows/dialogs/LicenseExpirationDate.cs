/*
 * Shows a fixed, centered dialog with no control box. It displays splash text fetched from the
 * asapicsharp API next to the application icon, with a single OK button that closes it. The
 * constructor builds the designer layout first, then fills in the title, text and button caption.
 * It queries whether the splash is required, keeps the answer in a flag exposed through Display,
 * and sizes the window to the table panel. Callers can read Display before showing the form
 * because it is set during construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using meldanix.views.custom.utilities.DialogStyle;
using static asapi.asapicsharp;
using asapi;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.windows.dialogs
{
    /// <summary>
    /// License Splash Dialog. .
    /// </summary>
    public class LicenseExpirationDate : Form
    {
        /// <summary>
        /// Stores if the license dialog should be displayed
        /// </summary>
        private bool display;

        /// <summary>
        /// Required field for Component Designer support.  
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The OK button
        /// </summary>
        private meldanix.views.custom.controls.SmartButton OKBtn;

        /// <summary>
        /// The label for the splash message
        /// </summary>
        private meldanix.views.custom.controls.SmartLabel EngineSplashText;

        /// <summary>
        /// Image representing the splash image, if applicable
        /// </summary>
        private meldanix.views.custom.controls.DynamicPictureBox InfoImage;

        /// <summary>
        /// Panel for handling UI
        /// </summary>
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel dbTablePanel;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseExpirationDate"/> class.
        /// </summary>
        public LicenseExpirationDate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            MeldanixStringReference meldanix_splash = new MeldanixStringReference();
            asapicsharp.GetSplashText(meldanix_splash);

            /**
            * Set the text after window has been initialized
            */
            this.Text = Localization.GetString(bs.ov()) + (string)bs.cag() + Localization.GetString((string)bs.cah()) + bs.mq();
            this.Font = custom.utilities.SmartFont.DefaultFont;
            EngineSplashText.Text = meldanix_splash.toString();

            OKBtn.Text = meldanix.models.properties.Localization.GetString((string)bs.bwj()); //"OK"

			InfoImage.Image = AppSetting.APPLICATION_ICON.ImageValue;

            EngineSplashText.AutoSizeVertical = true;

            // The form never acts on this result itself; it is only handed out through Display.
            display = asapicsharp.IsSplashRequired(true);

            // This sizes the window to whatever bottom edge the panel has after the text is set.
            // With the designer values, the panel sits at y 12 and is 155 tall, giving 12 + 155 +
            // 50 = 217.
            this.Height = dbTablePanel.Bottom + 50;

            DialogStyleUtility.SetDialogStyleRec(this, true);

            // The window icon is taken from the running executable, not from the image shown in
            // the dialog.
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);

            // The existing direction is kept for left-to-right languages. RightToLeftLayout below
            // only mirrors the form when this is Yes.
            this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
            this.RightToLeftLayout = Localization.IsRTLLanguage;
        }

        /// <summary>
        /// Gets the display.
        /// </summary>
        /// <value>The display.
        /// <example>
        /// <code>
        /// // get the display
        /// bool foo = bar.Display;
        /// </code>
        /// </example>
        /// </value>
        public bool Display
        {
            get { return display; }
        }

        /// <summary>
        /// Handles the Click event of the OKBtn control.
        /// </summary>
        /// <param name="sender">Source of event.</param>
        /// <param name="e">Contains event data.</param>
        private void OKBtn_Click(object sender, System.EventArgs e)
        {
            // Closing is the only way out, because the control box is turned off in the designer
            // code.
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dbTablePanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.InfoImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.OKBtn = new meldanix.views.custom.controls.SmartButton();
            this.EngineSplashText = new meldanix.views.custom.controls.SmartLabel();
            this.dbTablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dbTablePanel
            // 
            this.dbTablePanel.AutoScroll = true;
            this.dbTablePanel.AutoSize = true;
            this.dbTablePanel.ColumnCount = 2;
            this.dbTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dbTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dbTablePanel.Controls.Add(this.InfoImage, 0, 0);
            this.dbTablePanel.Controls.Add(this.OKBtn, 1, 1);
            this.dbTablePanel.Controls.Add(this.EngineSplashText, 1, 0);
            this.dbTablePanel.Location = new System.Drawing.Point(0, 12);
            this.dbTablePanel.Name = "dbTablePanel";
            this.dbTablePanel.RowCount = 2;
            this.dbTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dbTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dbTablePanel.Size = new System.Drawing.Size(574, 155);
            this.dbTablePanel.TabIndex = 6;
            // 
            // InfoImage
            // 
            this.InfoImage.AnimationInterval = 25;
            this.InfoImage.BackColor = System.Drawing.Color.Transparent;
            this.InfoImage.Image = null;
            this.InfoImage.Location = new System.Drawing.Point(3, 3);
            this.InfoImage.Name = "InfoImage";
            this.InfoImage.PercentageFinal = 100;
            this.InfoImage.PercentageInitial = 80;
            this.InfoImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
            this.InfoImage.Size = new System.Drawing.Size(86, 79);
            this.InfoImage.TabIndex = 1;
            this.InfoImage.TabStop = false;
            this.InfoImage.Text = "smartPictureBox1";
            this.InfoImage.TimeToFinishAnimation = 0.2;
            this.InfoImage.ToolTipText = "";
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.Location = new System.Drawing.Point(472, 88);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(99, 29);
            this.OKBtn.TabIndex = 5;
            this.OKBtn.Text = "OKBtn";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // EngineSplashText
            // 
            this.EngineSplashText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EngineSplashText.Location = new System.Drawing.Point(95, 0);
            this.EngineSplashText.Name = "EngineSplashText";
            this.EngineSplashText.Size = new System.Drawing.Size(476, 17);
            this.EngineSplashText.TabIndex = 4;
            this.EngineSplashText.Text = "EngineSplashText";
            this.EngineSplashText.TitleStyle = false;
            this.EngineSplashText.ToolTipText = "";
            // 
            // LicenseExpirationDate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(593, 199);
            this.ControlBox = false;
            this.Controls.Add(this.dbTablePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseExpirationDate";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LicenseExpirationDate";

            this.dbTablePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
