/*
 * Builds a footer bar with settings and help links on the left and a title label and small logo on
 * the right, all in one table row whose percent-sized third column stretches to push the title and
 * logo to the right edge. Clicking a link passes a new page action to the shared action manager of
 * MainController. The footer also listens to that manager's executed-page-action event and greys
 * both links out or restores them to match each executed action.
 */
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
using meldanix.views.contextmenu;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.footers.systemtools {
    public class SystemToolsFooter : UserControl {
        HelpContextMenu helpMenu;
        private System.ComponentModel.IContainer components;
        private DynamicPictureBox logoImage;
        private SmartLabel logoLabel;
        private SmartLinkLabel helpLink;
        private SmartLinkLabel settingsLink;
        private DoubleBufferedTableLayoutPanel bodyPanel;

        public SystemToolsFooter()
            : base() {
            this.helpMenu = new HelpContextMenu();
            // InitializeComponent must run first, because it creates the controls and gives them
            // default texts that the localized strings below then replace.
            this.InitializeComponent();

            this.helpLink.Text = Localization.GetString(MessageCatalog.HELP);
            helpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.helpLink_LinkClicked);
            this.logoImage.Image = ImageManager.GetImage(MessageCatalog.Images.LOGO_CDC_SMALL_PNG);
            // Replaces the designer's starting percentage of 80 so it equals PercentageFinal,
            // which is 100.
            this.logoImage.PercentageInitial = 100D;
            this.BackColor = System.Drawing.Color.Black;
            this.helpLink.LinkColor = this.settingsLink.LinkColor = this.logoLabel.ForeColor = Color.White;
            // The subscription is on the singleton's event, so page actions executed anywhere in
            // the application update this footer.
            MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>(this.ActionManager_OnPageActionExecuted);
            this.settingsLink.Text = Localization.GetString(MessageCatalog.SETTINGS);
            this.settingsLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.settingsLink_LinkClicked);
            this.logoLabel.SmartFont = this.logoLabel.SmartFont.SetSmartFontSize(SmartFontSize.Small_1);
            this.logoLabel.Text = Localization.GetString(MessageCatalog.TITLE_MELDANIX_CAMPUS_INCIDENT_RESPONSE);
            this.BackColor = Color.FromArgb(25, 83, 120);
        }

        private void helpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            MainController.Instance.ActionManager.Execute(new ShowHelpWindow());
        }

        private void settingsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {

            MainController.Instance.ActionManager.Execute(new ShowApplicationSettingsPage());
        }
        
        private void ActionManager_OnPageActionExecuted(object source, PageActionExecutedEvtArgs args)
        {
            // Every executed page action sets both links to the same state, so the latest action
            // decides: one that does not require disabling re-enables links an earlier one
            // disabled.
            bool shouldBeDisabled = args.PageAction.RequiresDisablingToRunTests();
            if(shouldBeDisabled)
            {
                helpLink.PrettyEnabled = false;
                settingsLink.PrettyEnabled = false;
            }
            else
            {
                helpLink.PrettyEnabled = true;
                settingsLink.PrettyEnabled = true;
            }
        }
      
        protected override void Dispose(bool disposing) {
            // Only the designer container is disposed here; the base call disposes the child
            // controls.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.bodyPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.helpLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.settingsLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.logoImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.logoLabel = new meldanix.views.custom.controls.SmartLabel();
            this.bodyPanel.SuspendLayout();
            this.SuspendLayout();

            // 
            // bodyPanel
            // 
            this.bodyPanel.ColumnCount = 4;
            this.bodyPanel.ColumnStyles.Add(new ColumnStyle());
            this.bodyPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.bodyPanel.ColumnStyles.Add(new ColumnStyle());
            this.bodyPanel.ColumnStyles.Add(new ColumnStyle());
            this.bodyPanel.Controls.Add(this.helpLink, 1, 0);
            this.bodyPanel.Controls.Add(this.settingsLink, 0, 0);
            this.bodyPanel.Controls.Add(this.logoImage, 3, 0);
            this.bodyPanel.Controls.Add(this.logoLabel, 2, 0);
            this.bodyPanel.Dock = DockStyle.Fill;
            this.bodyPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyPanel.Name = PCDRConstants.PCDR_BODY_PANEL;
            this.bodyPanel.RowCount = 1;
            this.bodyPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.bodyPanel.Size = new System.Drawing.Size(699, 32);
            this.bodyPanel.TabIndex = 2;
            // 
            // helpLink
            // 
            this.helpLink.Anchor = AnchorStyles.Left;
            this.helpLink.ApplyDialogStyle = true;
            this.helpLink.AutoSize = true;
            this.helpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.helpLink.Location = new System.Drawing.Point(72, 9);
            this.helpLink.Name = PCDRConstants.PCDR_APP_CONTROL_FOOTER_HELP_LINK;
            this.helpLink.Size = new System.Drawing.Size(47, 13);
            this.helpLink.TabIndex = 1;
            this.helpLink.TabStop = true;
            this.helpLink.Text = PCDRConstants.PCDR_APP_CONTROL_FOOTER_HELP_LINK_DEFAULT_VALUE;
            // 
            // settingsLink
            // 
            this.settingsLink.Anchor = AnchorStyles.Left;
            this.settingsLink.ApplyDialogStyle = true;
            this.settingsLink.AutoSize = true;
            this.settingsLink.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.settingsLink.Location = new System.Drawing.Point(3, 9);
            this.settingsLink.Name = PCDRConstants.PCDR_APP_CONTROL_FOOTER_SETTINGS_LINK;
            this.settingsLink.Size = new System.Drawing.Size(63, 13);
            this.settingsLink.TabIndex = 0;
            this.settingsLink.TabStop = true;
            this.settingsLink.Text = PCDRConstants.PCDR_APP_CONTROL_FOOTER_SETTINGS_LINK_DEFAULT_VALUE;
            this.settingsLink.TitleStyle = true;
            // 
            // logoImage
            // 
            this.logoImage.Anchor = AnchorStyles.Left;
            this.logoImage.AnimationInterval = 25;
            this.logoImage.BackColor = System.Drawing.Color.Transparent;
            this.logoImage.CurrentStep = 0;
            this.logoImage.Image = null;
            this.logoImage.Location = new System.Drawing.Point(680, 8);
            this.logoImage.Name = PCDRConstants.PCDR_LOGO_IMG;
            this.logoImage.PercentageFinal = 100D;
            this.logoImage.PercentageInitial = 80D;
            this.logoImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.logoImage.Size = new System.Drawing.Size(16, 16);
            this.logoImage.TabIndex = 0;
            this.logoImage.TabStop = false;
            this.logoImage.Text = PCDRConstants.PCDR_LOGO_IMG_TEXT_DEFAULT_VALUE;
            this.logoImage.TimeToFinishAnimation = 0.2D;
            this.logoImage.ToolTipText = "";
            // 
            // logoLabel
            // 
            this.logoLabel.Anchor = AnchorStyles.Left;
            this.logoLabel.ApplyDialogStyle = true;
            this.logoLabel.AutoSize = true;
            this.logoLabel.Location = new System.Drawing.Point(621, 9);
            this.logoLabel.Name = PCDRConstants.PCDR_LOGO_TEXT;
            this.logoLabel.Size = new System.Drawing.Size(53, 13);
            this.logoLabel.TabIndex = 0;
            this.logoLabel.Text = PCDRConstants.PCDR_LOGO_TEXT_DEFAULT_VALUE;
            // 
            // SystemToolsFooter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.bodyPanel);
            this.Name = PCDRConstants.PCDR_SYSTEM_TOOLS_FOOTER;
            this.Size = new System.Drawing.Size(699, 32);
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
