/*
 * Shows a fixed-size About dialog built from localized strings: a logo and two header labels, then
 * a main label, a read-only scrolling text box and an OK button. The constructor runs the designer
 * layout first, then sets fonts, texts, logo, icon and right-to-left settings. On Load the form is
 * sized to the auto-sized body panel and centered on its parent, and OK closes it.
 */
namespace meldanix.views.windows.about
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using meldanix.models.properties;
    using meldanix.views.custom.controls;
    using meldanix.views.custom.utilities;
    using meldanix.views.custom.utilities.DialogStyle;
    using meldanix.apps.diskutilityapp;

    public class AboutDialog : Form
    {
        #region Private Variables
        private IContainer components;
        private PictureBox logoPictureBox;
        private SmartButton okButton;
        private TextBox minorTextBox;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel2;
        private DoubleBufferedTableLayoutPanel bodyLayoutPanel;
        private SmartLabel headerLabel;
        private SmartLabel subHeaderLabel;
        private SmartLabel mainTextLabel;

        #endregion //PRIVATE VARIABLES

        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public AboutDialog()
        {
            // Must run first, because it creates the labels, text box and button that every later
            // line of the constructor assigns to.
            InitializeComponent();

            this.headerLabel.SmartFont = new SmartFont(SmartFontSize.Small_2);
            this.subHeaderLabel.SmartFont = new SmartFont(SmartFontSize.Small_2);
            this.mainTextLabel.SmartFont = new SmartFont(SmartFontSize.Small_2,SmartFontStyle.Bold);

            this.Text = Localization.GetString("About");
            this.Font = SmartFont.DefaultFont;
            this.headerLabel.Text = Localization.GetString("AboutHeader");
            this.subHeaderLabel.Text = Localization.GetString("AboutHeader2");
            this.mainTextLabel.Text = Localization.GetString("AboutHeader3");
            this.minorTextBox.Text = Localization.GetString("AboutHeader4");

            // Each occurrence of the bs.dx() value in the localized text is replaced with the
            // bs.gracelandURL() value.
            this.minorTextBox.Text = this.minorTextBox.Text.Replace(bs.dx(), bs.gracelandURL());
            if (this.mainTextLabel.Text == bs.xerou())
            {
                this.mainTextLabel.Text = "";
            }

            // A hidden text box takes no space in its auto-sized row, so the body panel and the
            // form sized from it in Load come out shorter.
            if (this.minorTextBox.Text == bs.xerou())
            {
                this.minorTextBox.Text = "";
                this.minorTextBox.Visible = false;
            }

            this.okButton.Text = Localization.GetString("OK");
            this.logoPictureBox.Image = AppSetting.APPLICATION_ICON.ImageValue;

            DialogStyleUtility.SetDialogStyleRec(this, true);
            // Overrides the resource icon set by the designer with the icon of the running
            // executable.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);

            // RightToLeft is only switched on, never off, so a non-RTL language keeps the existing
            // value; RightToLeftLayout follows the language either way.
            this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
            this.RightToLeftLayout = Localization.IsRTLLanguage;

        }
        #endregion //CONSTRUCTOR

        #region Events
        private void okButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void AboutDialog_Load(object sender, EventArgs e)
        {
            // Form Width and Height include the border and title bar, so fixed margins are added
            // to the panel size; a 400 by 299 panel gives a 430 by 350 window.
            this.Height = this.bodyLayoutPanel.Height + 51;
            this.Width = this.bodyLayoutPanel.Width + 30;
            this.CenterToParent();
        }
        #endregion //EVENTS

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the two layout panels created with it, so disposing
            // it releases them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion //DISPOSE

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDialog));
            this.bodyLayoutPanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.doubleBufferedTableLayoutPanel2 = new DoubleBufferedTableLayoutPanel(this.components);
            this.headerLabel = new SmartLabel();
            this.logoPictureBox = new PictureBox();
            this.subHeaderLabel = new SmartLabel();
            this.minorTextBox = new TextBox();
            this.mainTextLabel = new SmartLabel();
            this.okButton = new SmartButton();
            this.bodyLayoutPanel.SuspendLayout();
            this.doubleBufferedTableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();

            this.bodyLayoutPanel.AutoSize = true;
            this.bodyLayoutPanel.ColumnCount = 1;
            this.bodyLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.bodyLayoutPanel.Controls.Add(this.doubleBufferedTableLayoutPanel2, 0, 0);
            this.bodyLayoutPanel.Controls.Add(this.minorTextBox, 0, 2);
            this.bodyLayoutPanel.Controls.Add(this.mainTextLabel, 0, 1);
            this.bodyLayoutPanel.Controls.Add(this.okButton, 0, 3);
            this.bodyLayoutPanel.Dock = DockStyle.Fill;
            this.bodyLayoutPanel.Location = new Point(0, 0);
            this.bodyLayoutPanel.Name = "bodyLayoutPanel";
            this.bodyLayoutPanel.Padding = new Padding(10);
            this.bodyLayoutPanel.RowCount = 4;
            this.bodyLayoutPanel.RowStyles.Add(new RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new RowStyle());
            this.bodyLayoutPanel.Size = new Size(400, 299);
            this.bodyLayoutPanel.TabIndex = 6;

            this.doubleBufferedTableLayoutPanel2.AutoSize = true;
            this.doubleBufferedTableLayoutPanel2.ColumnCount = 2;
            this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.headerLabel, 1, 0);
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.logoPictureBox, 0, 0);
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.subHeaderLabel, 1, 1);
            this.doubleBufferedTableLayoutPanel2.Dock = DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel2.Location = new Point(13, 13);
            this.doubleBufferedTableLayoutPanel2.Name = "doubleBufferedTableLayoutPanel2";
            this.doubleBufferedTableLayoutPanel2.RowCount = 2;
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel2.Size = new Size(374, 70);
            this.doubleBufferedTableLayoutPanel2.TabIndex = 7;

            this.headerLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.headerLabel.ApplyDialogStyle = true;
            this.headerLabel.AutoSizeVertical = true;
            this.headerLabel.Location = new Point(73, 3);
            this.headerLabel.Margin = new Padding(3);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(298, 13);
            this.headerLabel.TabIndex = 8;
            this.headerLabel.Text = "headerLabel";

            this.logoPictureBox.Location = new Point(3, 3);
            this.logoPictureBox.Name = "logoPictureBox";
            this.doubleBufferedTableLayoutPanel2.SetRowSpan(this.logoPictureBox, 2);
            this.logoPictureBox.Size = new Size(64, 64);
            this.logoPictureBox.TabIndex = 0;
            this.logoPictureBox.TabStop = false;

            this.subHeaderLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.subHeaderLabel.ApplyDialogStyle = true;
            this.subHeaderLabel.AutoSizeVertical = true;
            this.subHeaderLabel.Location = new Point(73, 22);
            this.subHeaderLabel.Margin = new Padding(3);
            this.subHeaderLabel.Name = "subHeaderLabel";
            this.subHeaderLabel.Size = new Size(298, 13);
            this.subHeaderLabel.TabIndex = 9;
            this.subHeaderLabel.Text = "subHeaderLabel";

            this.minorTextBox.Anchor =  ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right))));
            this.minorTextBox.Location = new Point(13, 108);
            this.minorTextBox.Multiline = true;
            this.minorTextBox.Name = "licensesTextBox";
            this.minorTextBox.ReadOnly = true;
            this.minorTextBox.ScrollBars = ScrollBars.Vertical;
            this.minorTextBox.Size = new Size(374, 140);
            this.minorTextBox.TabIndex = 5;
            this.minorTextBox.Text = "licensesTextBox";

            this.mainTextLabel.Anchor =  ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.mainTextLabel.ApplyDialogStyle = true;
            this.mainTextLabel.AutoSizeVertical = true;
            this.mainTextLabel.Location = new Point(13, 89);
            this.mainTextLabel.Margin = new Padding(3);
            this.mainTextLabel.Name = "mainTextLabel";
            this.mainTextLabel.Size = new Size(374, 13);
            this.mainTextLabel.TabIndex = 6;
            this.mainTextLabel.Text = "mainTextLabel";

            this.okButton.Anchor =  ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.okButton.ApplyDialogStyle = true;
            this.okButton.Location = new Point(312, 254);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.ToolTipText = "";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);

            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new Size(400, 299);
            this.Controls.Add(this.bodyLayoutPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "AboutDialog";
            this.Load += new System.EventHandler(this.AboutDialog_Load);
            this.bodyLayoutPanel.ResumeLayout(false);
            this.bodyLayoutPanel.PerformLayout();
            this.doubleBufferedTableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //GEN-END:initComponents
    }
}
