namespace meldanix.views.footers.carecenter {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    // Custom controls
    
    using meldanix.views.custom.controls;

    using meldanix.views.custom.utilities;

    using meldanix.controllers;
    using meldanix.controllers.actions.pagenav;
    using meldanix.controllers.actions.utility;

    using meldanix.models.properties;

    public class CareCenterFooter : UserControl {

        private System.ComponentModel.IContainer components = null;
        private DynamicPictureBox supportImage;
        private SmartLinkLabel supportLink;
        private DynamicPictureBox logoImage;
        private SmartLinkLabel feedbackLink;
        private DynamicPictureBox feedbackImage;
        private SmartLabel logoLabel;
        private DoubleBufferedTableLayoutPanel bodyPanel;
        private SmartLinkLabel settingsLink;
        private DynamicPictureBox settingsImage;

        public CareCenterFooter():base() {

            // Every field below is null until InitializeComponent creates it, so this call must
            // come before any property assignment.
            InitializeComponent();

            this.supportLink.Text           = Localization.GetString(SmartStringName.FOOTER_SUPPORT_LINK);
            this.supportImage.Image         = ImageManager.GetImage(ImageKey.CARECENTER_FOOTER_SUPPORT_LINK_IMAGE);
            this.supportImage.PercentageInitial = 100;

            this.logoImage.Image            = ImageManager.GetImage( ImageKey.LOGO_FOOTER_LOGO ) ;
            this.logoImage.PercentageInitial = 100;

            this.BackColor                  = Color.Black;
            // The chained assignment gives the three link colors and the label text the same
            // white, which reads against the black background.
            this.supportLink.LinkColor = this.feedbackLink.LinkColor = this.settingsLink.LinkColor = this.logoLabel.ForeColor = System.Drawing.Color.White;           
            
            
            // The singleton ActionManager now holds a reference to this control until Dispose
            // removes the handler.
            MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>(ActionManager_OnPageActionExecuted);          

            this.feedbackImage.Image = ImageManager.GetImage(ImageKey.CARECENTER_FOOTER_SEND_FEEDBACK_IMAGE);
            this.feedbackImage.PercentageInitial = 100;
            this.feedbackLink.Text              = Localization.GetString(SmartStringName.FOOTER_SEND_FEEDBACK_LINK);
            this.feedbackLink.LinkClicked      += new LinkLabelLinkClickedEventHandler(ClickSendFeedback);
            this.feedbackLink.VisitedLinkColor  = Color.FromArgb(128,0,128);
            this.feedbackLink.LinkBehavior      = LinkBehavior.AlwaysUnderline;            

            this.settingsImage.Image             = ImageManager.GetImage16(ImageKey.TOP_SETTINGS_NOCOLOR);
            this.settingsImage.PercentageInitial = 100;
            this.settingsLink.Text              = Localization.GetString(SmartStringName.FOOTER_SETTINGS_LINK_TEXT);

            // SetSmartFontSize returns a font that is assigned back, so the label keeps its other
            // font settings and only the size changes.
            this.logoLabel.SmartFont = this.logoLabel.SmartFont.SetSmartFontSize(SmartFontSize.Small_1);
            this.logoLabel.Text            = Localization.GetString( SmartStringName.FOOTER_COPYRIGHT );

            // Set percentage widths
            this.setLabelPercentWidths();
        }

        /// <summary>
        /// Shares the three Percent columns in proportion to each link's PreferredWidth, so it must
        /// run after the link texts are set. For widths 63, 62 and 72 the total is 197, and the
        /// columns get about 31.98, 31.47 and 36.55 percent. GetColumn looks up each link's column,
        /// so the right style is updated even if a link moves to another column.
        /// </summary>
        private void setLabelPercentWidths() {
            // The float total makes the divisions below float divisions rather than integer ones.
            float totalWidth = (this.settingsLink.PreferredWidth + this.supportLink.PreferredWidth + this.feedbackLink.PreferredWidth);
            this.bodyPanel.ColumnStyles[this.bodyPanel.GetColumn(this.settingsLink)].Width = ((this.settingsLink.PreferredWidth * 100) / totalWidth);            
            this.bodyPanel.ColumnStyles[this.bodyPanel.GetColumn(this.supportLink)].Width = ((this.supportLink.PreferredWidth * 100) / totalWidth);
            this.bodyPanel.ColumnStyles[this.bodyPanel.GetColumn(this.feedbackLink)].Width = ((this.feedbackLink.PreferredWidth * 100) / totalWidth);
        }




        private void ClickSendFeedback(object sender, LinkLabelLinkClickedEventArgs e) {
            // Feedback opens its address as a web page, while support uses RunExternalToolAction.
            MainController.Instance.ActionManager.Execute( new LaunchWebPage(AppSetting.SEND_FEEDBACK_URL.StringValue) );
        }

        /// <summary>
        /// The links are disabled after an executed action whose RequiresDisablingToRunTests is
        /// true, and enabled after any other action.
        /// </summary>
        private void ActionManager_OnPageActionExecuted(object source, PageActionExecutedEvtArgs args) {
            if (args.PageAction.RequiresDisablingToRunTests()) {
                this.feedbackLink.PrettyEnabled = false;
                this.supportLink.PrettyEnabled = false;
                this.settingsLink.PrettyEnabled = false;
                
            } else {
                this.feedbackLink.PrettyEnabled = true;
                this.supportLink.PrettyEnabled = true;
                this.settingsLink.PrettyEnabled = true;          
            }
        }

        private void supportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            MainController.Instance.ActionManager.Execute(new RunExternalToolAction(AppSetting.SUPPORT_URL.StringValue));            
        }

        private void CareCenterFooter_Load(object sender, EventArgs e) {
        }

        private void settingsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            MainController.Instance.ActionManager.Execute(new ShowApplicationSettingsPage());           
        }

        /// <summary>
        /// The handler is removed with a new delegate instance. This works because delegates
        /// compare equal when their target and method match.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
                MainController.Instance.ActionManager.OnPageActionExecuted -= new EventHandler<PageActionExecutedEvtArgs>(ActionManager_OnPageActionExecuted);
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Columns 1, 3 and 5 start at 33.33 percent each and are resized by setLabelPercentWidths.
        /// The other five columns use default ColumnStyles, which AutoSize to fit the icons, logo
        /// and label.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.bodyPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.settingsImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.settingsLink = new meldanix.views.custom.controls.SmartLinkLabel();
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
            this.bodyPanel.Controls.Add(this.settingsImage, 0, 0);
            this.bodyPanel.Controls.Add(this.settingsLink, 1, 0);
            this.bodyPanel.Controls.Add(this.supportImage, 2, 0);
            this.bodyPanel.Controls.Add(this.supportLink, 3, 0);
            this.bodyPanel.Controls.Add(this.feedbackImage, 4, 0);
            this.bodyPanel.Controls.Add(this.feedbackLink, 5, 0);
            this.bodyPanel.Controls.Add(this.logoImage, 6, 0);
            this.bodyPanel.Controls.Add(this.logoLabel, 7, 0);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.RowCount = 1;
            this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyPanel.Size = new System.Drawing.Size(699, 32);
            this.bodyPanel.TabIndex = 4;
            // 
            // settingsImage
            // 
            this.settingsImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.settingsImage.AnimationInterval = 25;
            this.settingsImage.BackColor = System.Drawing.Color.Transparent;
            this.settingsImage.CurrentStep = 0;
            this.settingsImage.Image = null;
            this.settingsImage.Location = new System.Drawing.Point(3, 8);
            this.settingsImage.Name = "settingsImage";
            this.settingsImage.PercentageFinal = 100;
            this.settingsImage.PercentageInitial = 80;
            this.settingsImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
            this.settingsImage.Size = new System.Drawing.Size(16, 16);
            this.settingsImage.TabIndex = 5;
            this.settingsImage.TabStop = false;
            this.settingsImage.Text = "";
            this.settingsImage.TimeToFinishAnimation = 0.2;
            this.settingsImage.ToolTipText = "";
            // 
            // settingsLink
            // 
            this.settingsLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.settingsLink.ApplyDialogStyle = true;
            this.settingsLink.AutoSize = true;
            this.settingsLink.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.settingsLink.Location = new System.Drawing.Point(25, 9);
            this.settingsLink.Name = "settingsLink";
            this.settingsLink.Size = new System.Drawing.Size(63, 13);
            this.settingsLink.TabIndex = 0;
            this.settingsLink.TabStop = true;
            this.settingsLink.Text = "settingsLink";
            this.settingsLink.TitleStyle = true;
            this.settingsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.settingsLink_LinkClicked);
            // 
            // supportImage
            // 
            this.supportImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.supportImage.AnimationInterval = 25;
            this.supportImage.BackColor = System.Drawing.Color.Transparent;
            this.supportImage.CurrentStep = 0;
            this.supportImage.Image = null;
            this.supportImage.Location = new System.Drawing.Point(209, 8);
            this.supportImage.Name = "supportImage";
            this.supportImage.PercentageFinal = 100;
            this.supportImage.PercentageInitial = 80;
            this.supportImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.supportImage.Size = new System.Drawing.Size(16, 16);
            this.supportImage.TabIndex = 0;
            this.supportImage.TabStop = false;
            this.supportImage.Text = "";
            this.supportImage.TimeToFinishAnimation = 0.2;
            this.supportImage.ToolTipText = "";
            // 
            // supportLink
            // 
            this.supportLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.supportLink.ApplyDialogStyle = true;
            this.supportLink.AutoSize = true;
            this.supportLink.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.supportLink.Location = new System.Drawing.Point(231, 9);
            this.supportLink.Name = "supportLink";
            this.supportLink.Size = new System.Drawing.Size(62, 13);
            this.supportLink.TabIndex = 1;
            this.supportLink.TabStop = true;
            this.supportLink.Text = "supportLink";
            this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.supportLink_LinkClicked);
            // 
            // feedbackImage
            // 
            this.feedbackImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.feedbackImage.AnimationInterval = 25;
            this.feedbackImage.BackColor = System.Drawing.Color.Transparent;
            this.feedbackImage.CurrentStep = 0;
            this.feedbackImage.Image = null;
            this.feedbackImage.Location = new System.Drawing.Point(415, 8);
            this.feedbackImage.Name = "feedbackImage";
            this.feedbackImage.PercentageFinal = 100;
            this.feedbackImage.PercentageInitial = 80;
            this.feedbackImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.feedbackImage.Size = new System.Drawing.Size(16, 16);
            this.feedbackImage.TabIndex = 0;
            this.feedbackImage.TabStop = false;
            this.feedbackImage.Text = "";
            this.feedbackImage.TimeToFinishAnimation = 0.2;
            this.feedbackImage.ToolTipText = "";
            // 
            // feedbackLink
            // 
            this.feedbackLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.feedbackLink.ApplyDialogStyle = true;
            this.feedbackLink.AutoSize = true;
            this.feedbackLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.feedbackLink.Location = new System.Drawing.Point(437, 9);
            this.feedbackLink.Name = "feedbackLink";
            this.feedbackLink.Size = new System.Drawing.Size(72, 13);
            this.feedbackLink.TabIndex = 3;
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
            this.logoImage.Location = new System.Drawing.Point(621, 8);
            this.logoImage.Name = "logoImage";
            this.logoImage.PercentageFinal = 100;
            this.logoImage.PercentageInitial = 80;
            this.logoImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.logoImage.Size = new System.Drawing.Size(16, 16);
            this.logoImage.TabIndex = 0;
            this.logoImage.TabStop = false;
            this.logoImage.Text = "";
            this.logoImage.TimeToFinishAnimation = 0.2;
            this.logoImage.ToolTipText = "";
            // 
            // logoLabel
            // 
            this.logoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.logoLabel.ApplyDialogStyle = true;
            this.logoLabel.AutoSize = true;
            this.logoLabel.Location = new System.Drawing.Point(643, 9);
            this.logoLabel.Name = "logoLabel";
            this.logoLabel.Size = new System.Drawing.Size(53, 13);
            this.logoLabel.TabIndex = 0;
            this.logoLabel.Text = "logoLabel";
             
            // 
            // CareCenterFooter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bodyPanel);
            this.Name = "Footer";
            this.Size = new System.Drawing.Size(699, 32);
            this.Load += new System.EventHandler(this.CareCenterFooter_Load);
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
