/*
 * Builds a black footer strip with a support link, a feedback link (each with an icon) and a logo
 * picture and label, all in one row of an eight-column table. The constructor runs the designer
 * layout first, then fills texts and images from the localization and image lookups and resizes
 * the two link columns. Link clicks hand actions to the shared action manager. The footer also
 * listens to that manager's page actions to grey out both links while an action that requires
 * disabling is running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;

namespace meldanix.views.footers.carecenter
{
    public class CareCenterFooterHDD : UserControl
    {
        private IContainer components;
        private DoubleBufferedTableLayoutPanel bodyPanel;
        private DynamicPictureBox supportImage;
        private SmartLinkLabel supportLink;
        private SmartLabel logoLabel;
        private DynamicPictureBox feedbackImage;
        private SmartLinkLabel feedbackLink;
        private DynamicPictureBox logoImage;

        public CareCenterFooterHDD()
        {
            InitializeComponent();

            // Text must be set before setLabelPercentWidths runs, because it reads each link's
            // PreferredWidth.
            this.supportLink.Text = Localization.GetString(ResourceKeys.Utility_Launch_HDD_Manufacturers_Support);
            this.supportImage.Image = ImageManager.GetImage(ResourceKeys.Utility_Launch_HDD_Manufacturers_Support_Image);
            // Setting 100 replaces the designer's initial 80 for this icon.
            this.supportImage.PercentageInitial = 100;

            logoImage.Image = ImageManager.GetImage(ResourceKeys.Footer_ComputerIcon_Image);
            logoImage.PercentageInitial = 100;
            BackColor = Color.Black;

            supportLink.LinkColor =
                feedbackLink.LinkColor =
                logoLabel.ForeColor = Color.White;

            // The handler runs for every page action executed anywhere through the singleton's
            // action manager, not only for actions started from this footer.
            MainController.Instance.ActionManager.OnPageActionExecuted += ActionManager_OnPageActionExecuted;

            feedbackImage.Image = ImageManager.GetImage(ResourceKeys.Utility_Launch_HDD_Manufacturers_Feedback_Image);
            feedbackImage.PercentageInitial = 100;

            feedbackLink.Text = Localization.GetString(ResourceKeys.Utility_Launch_HDD_Manufacturers_Feedback);
            feedbackLink.LinkClicked += ClickSendFeedback;
            feedbackLink.VisitedLinkColor = Color.FromArgb(128, 0, 128);
            feedbackLink.LinkBehavior = LinkBehavior.AlwaysUnderline;

            this.logoLabel.SmartFont = this.logoLabel.SmartFont.SetSmartFontSize(SmartFontSize.Small_1);
            this.logoLabel.Text = Localization.GetString(ResourceKeys.Footer_CaldelioLogo);
            setLabelPercentWidths();
        }

        #region custom functions
        //These support and feedback links look better on the footer
        //when the percentage value for their respective label occupies a greater percentage
        //of the width for the label + button combination
        void setLabelPercentWidths()
        {
            // The two link columns split their share in proportion to the link widths. For
            // example, preferred widths of 60 and 90 give 40 and 60 percent.
            float columnWidth = supportLink.PreferredWidth + feedbackLink.PreferredWidth;
            // Column 5 keeps its designer value of 33.33 percent. The table shares space among
            // percent columns relative to their sum, so that column still acts as a spacer pushing
            // the logo to the right.
            bodyPanel.ColumnStyles[bodyPanel.GetColumn(supportLink)].Width =
                supportLink.PreferredWidth * 100 / columnWidth;
            bodyPanel.ColumnStyles[bodyPanel.GetColumn(feedbackLink)].Width =
                feedbackLink.PreferredWidth * 100 / columnWidth;
        }

        void ClickSendFeedback(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The HDD-specific feedback address is used only when the main page style is
            // system_tools_hdd; any other style gets the general one.
            String url = AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd ? ResourceKeys.URL_Feedback_HDD : ResourceKeys.URL_Feedback;
            MainController.Instance.ActionManager.Execute(new LaunchWebPage(url));
        }

        void ActionManager_OnPageActionExecuted(Object source, PageActionExecutedEvtArgs args)
        {
            // Both links are always switched together. Any later action that does not require
            // disabling turns them back on.
            if (args.PageAction.RequiresDisablingToRunTests())
            {
                this.feedbackLink.PrettyEnabled = false;
                this.supportLink.PrettyEnabled = false;
            }
            else
            {
                this.feedbackLink.PrettyEnabled = true;
                this.supportLink.PrettyEnabled = true;
            }
        }
        #endregion

        private void supportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike feedback, support goes through RunExternalToolAction rather than
            // LaunchWebPage.
            MainController.Instance.ActionManager.Execute(new RunExternalToolAction(ResourceKeys.URL_HDDSupport));
        }

        private void CareCenterFooter_Load(object sender, EventArgs e)
        {

        }

        private void settingsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowApplicationSettingsPage());
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The images sit in columns 0, 2 and 6, the links in 1 and 3, and the logo label in 7.
        /// Column 4 stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bodyPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.supportImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.supportLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.feedbackImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.feedbackLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.logoImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.logoLabel = new meldanix.views.custom.controls.SmartLabel();
            this.bodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bodyPanel
            // 
            this.bodyPanel.ColumnCount = 8;
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.bodyPanel.Controls.Add(this.supportImage, 0, 0);
            this.bodyPanel.Controls.Add(this.supportLink, 1, 0);
            this.bodyPanel.Controls.Add(this.feedbackImage, 2, 0);
            this.bodyPanel.Controls.Add(this.feedbackLink, 3, 0);
            this.bodyPanel.Controls.Add(this.logoImage, 6, 0);
            this.bodyPanel.Controls.Add(this.logoLabel, 7, 0);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.RowCount = 1;
            this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyPanel.Size = new System.Drawing.Size(699, 32);
            this.bodyPanel.TabIndex = 5;
            // 
            // supportImage
            // 
            this.supportImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.supportImage.AnimationInterval = 25;
            this.supportImage.BackColor = System.Drawing.Color.Transparent;
            this.supportImage.CurrentStep = 0;
            this.supportImage.Image = null;
            this.supportImage.Location = new System.Drawing.Point(3, 8);
            this.supportImage.Name = "supportImage";
            this.supportImage.PercentageFinal = 100D;
            this.supportImage.PercentageInitial = 80D;
            this.supportImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
            this.supportImage.Size = new System.Drawing.Size(16, 16);
            this.supportImage.TabIndex = 5;
            this.supportImage.TabStop = false;
            this.supportImage.Text = "dynamicPictureBox1";
            this.supportImage.TimeToFinishAnimation = 0.2;
            this.supportImage.ToolTipText = "";
            // 
            // supportLink
            // 
            this.supportLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.supportLink.ApplyDialogStyle = true;
            this.supportLink.AutoSize = true;
            this.supportLink.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.supportLink.Location = new System.Drawing.Point(25, 9);
            this.supportLink.Name = "supportLink";
            this.supportLink.PrettyEnabled = true;
            this.supportLink.Size = new System.Drawing.Size(62, 13);
            this.supportLink.TabIndex = 0;
            this.supportLink.TabStop = true;
            this.supportLink.Text = "supportLink";
            this.supportLink.TitleStyle = true;
            this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.supportLink_LinkClicked);
            // 
            // feedbackImage
            // 
            this.feedbackImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.feedbackImage.AnimationInterval = 25;
            this.feedbackImage.BackColor = System.Drawing.Color.Transparent;
            this.feedbackImage.CurrentStep = 0;
            this.feedbackImage.Image = null;
            this.feedbackImage.Location = new System.Drawing.Point(216, 8);
            this.feedbackImage.Name = "feedbackImage";
            this.feedbackImage.PercentageFinal = 100D;
            this.feedbackImage.PercentageInitial = 80D;
            this.feedbackImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.feedbackImage.Size = new System.Drawing.Size(16, 16);
            this.feedbackImage.TabIndex = 0;
            this.feedbackImage.TabStop = false;
            this.feedbackImage.Text = "dynamicPictureBox1";
            this.feedbackImage.TimeToFinishAnimation = 0.2;
            this.feedbackImage.ToolTipText = "";
            // 
            // feedbackLink
            // 
            this.feedbackLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.feedbackLink.ApplyDialogStyle = true;
            this.feedbackLink.AutoSize = true;
            this.feedbackLink.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.feedbackLink.Location = new System.Drawing.Point(238, 9);
            this.feedbackLink.Name = "feedbackLink";
            this.feedbackLink.PrettyEnabled = true;
            this.feedbackLink.Size = new System.Drawing.Size(72, 13);
            this.feedbackLink.TabIndex = 1;
            this.feedbackLink.TabStop = true;
            this.feedbackLink.Text = "feedbackLink";
            // 
            // logoImage
            // 
            this.logoImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.logoImage.AnimationInterval = 25;
            this.logoImage.BackColor = System.Drawing.Color.Transparent;
            this.logoImage.CurrentStep = 0;
            this.logoImage.Image = null;
            this.logoImage.Location = new System.Drawing.Point(620, 8);
            this.logoImage.Name = "logoImage";
            this.logoImage.PercentageFinal = 100D;
            this.logoImage.PercentageInitial = 80D;
            this.logoImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.logoImage.Size = new System.Drawing.Size(16, 16);
            this.logoImage.TabIndex = 0;
            this.logoImage.TabStop = false;
            this.logoImage.Text = "dynamicPictureBox1";
            this.logoImage.TimeToFinishAnimation = 0.2;
            this.logoImage.ToolTipText = "";
            // 
            // logoLabel
            // 
            this.logoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.logoLabel.AutoSize = true;
            this.logoLabel.ApplyDialogStyle = true;
            this.logoLabel.Location = new System.Drawing.Point(642, 9);
            this.logoLabel.Name = "logoLabel";
            this.logoLabel.Size = new System.Drawing.Size(53, 13);
            this.logoLabel.TabIndex = 0;
            this.logoLabel.Text = "logoLabel";
            // 
            // CareCenterFooterHDD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bodyPanel);
            this.Name = "CareCenterFooterHDD";
            this.Size = new System.Drawing.Size(699, 32);
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
