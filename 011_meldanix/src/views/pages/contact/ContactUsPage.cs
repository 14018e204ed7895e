/*
 * Shows a contact page as a WinForms user control: a header row with a 48-pixel icon and localized
 * title, a separator, and an embedded browser filling the remaining height. The constructor builds
 * the layout, swaps in localized text, font and image, then loads HTML read from disk.
 */
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace meldanix.views.pages.contact
{
    public class ContactUsPage : UserControl
    {
        #region Auto Generated Code
        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel2;
        private SeparatorLine separatorLine1;
        private PictureBox titlePictureBox;
        private SmartLabel titleLabel;
        private WebBrowser webBrowser1;
        #endregion
        public ContactUsPage()
        {
            // Must run first, because the following lines assign to controls that only exist after
            // it creates them.
            InitializeComponent();
            titleLabel.SmartFont = new SmartFont(SmartFontSize.Header_2);
            titleLabel.Text = Localization.GetString(StringResourcesKeys.Contact_us);
            titlePictureBox.Image = ImageManager.GetImage48(ImageResourcesKeys.Host_and_Cloud_Password_Management);

            // The localized string for the key serves as the file path.
            var contactUsFilePath = Localization.GetString(StringResourcesKeys.ContactUs_html);
            // Throws if the localized path is missing or unreadable, which aborts construction of
            // the page.
            string text = File.ReadAllText(contactUsFilePath);
            webBrowser1.DocumentText = text;
        }

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal releases the container, which owns the panels created with
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
            this.doubleBufferedTableLayoutPanel2 = new DoubleBufferedTableLayoutPanel(this.components);
            this.titlePictureBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new SmartLabel();
            this.separatorLine1 = new SeparatorLine();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.doubleBufferedTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.doubleBufferedTableLayoutPanel2, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.separatorLine1, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.webBrowser1, 0, 2);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 3;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(507, 491);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // doubleBufferedTableLayoutPanel2
            // 
            this.doubleBufferedTableLayoutPanel2.AutoSize = true;
            this.doubleBufferedTableLayoutPanel2.ColumnCount = 2;
            this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.titlePictureBox, 0, 0);
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.titleLabel, 1, 0);
            this.doubleBufferedTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.doubleBufferedTableLayoutPanel2.Name = "doubleBufferedTableLayoutPanel2";
            this.doubleBufferedTableLayoutPanel2.RowCount = 1;
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel2.Size = new System.Drawing.Size(501, 54);
            this.doubleBufferedTableLayoutPanel2.TabIndex = 0;
            // 
            // titlePictureBox
            // 
            this.titlePictureBox.Location = new System.Drawing.Point(3, 3);
            this.titlePictureBox.Name = "titlePictureBox";
            this.titlePictureBox.Size = new System.Drawing.Size(48, 48);
            this.titlePictureBox.TabIndex = 0;
            this.titlePictureBox.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(69, 15);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(60, 24);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Contact Us";
            // 
            // separatorLine1
            // 
            this.separatorLine1.AutoSize = true;
            this.separatorLine1.BackColor = System.Drawing.Color.Transparent;
            this.separatorLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separatorLine1.ForeColor = System.Drawing.Color.Transparent;
            this.separatorLine1.Location = new System.Drawing.Point(0, 60);
            this.separatorLine1.Margin = new System.Windows.Forms.Padding(0);
            this.separatorLine1.MinimumSize = new System.Drawing.Size(0, 3);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Size = new System.Drawing.Size(507, 3);
            this.separatorLine1.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(3, 66);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(501, 422);
            this.webBrowser1.TabIndex = 2;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // ContactUsPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name = "ContactUsPage";
            this.Size = new System.Drawing.Size(507, 491);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.doubleBufferedTableLayoutPanel2.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
