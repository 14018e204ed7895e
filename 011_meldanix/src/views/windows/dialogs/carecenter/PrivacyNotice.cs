/*
 * A borderless, draggable dialog that asks whether internet access is allowed and saves the
 * answer, plus a "do not show again" checkbox, into registry settings. The constructor builds the
 * controls, shapes the window, and then applies fonts, the icon, localized text and right-to-left
 * layout. OnClosing cancels every close while keepOpen is true, and only the two answer buttons
 * clear that flag before calling Close. The drag handlers share dragOffset across the panel, the
 * icon and both labels, and the panel's paint handler reuses the curve type that InitRegion
 * picked.
 */
#define TRACE

using System;
using System.Text;
using System.Windows.Forms;
using meldanix.models.properties;
using System.Resources;
using System.Drawing;
using meldanix.controllers.actions.utility;
using meldanix.controllers;
using meldanix.views.custom.utilities.DialogStyle;
using meldanix.views.custom.utilities;
using meldanix.views.custom.controls;

namespace meldanix.views.windows.dialogs.carecenter
{
    /// <summary>
    /// Summary description for Privacy.cs.
    /// </summary>
    public partial class PrivacyNotice : Form
    {
        #region Private Members

        /// <summary>
        /// stores the curve type information. this is set based on the main page style.
        /// </summary>
        private GraphicsUtility.CurveType curveType;

        /// <summary>
        /// stores color attribute for background color on the left side.
        /// </summary>
        private Color LeftBgColor = AppSetting.DLG_PRIVACY_POLICY_BACK_COLOR.ColorValue;

        /// <summary>
        /// stores color attribute for background color on the right side.
        /// </summary>
        private Color RightBgColor = Color.FromArgb(255, 58, 58, 58);

        /// <summary>
        /// stores the color attribute for the border color of the window.
        /// </summary>
        private Color BorderColor = Color.FromArgb(255, 176, 176, 176);

        /// <summary>
        /// stores the curve radius of the window.
        /// </summary>
        private int curveRadius = 20;

        /// <summary>
        /// stores the Web page URL to the privacy policy.
        /// </summary>
        private string urlPrivacyPageLocation = AppSetting.CUI_PRIVACY_POLICY_URL.StringValue;

        /// <summary>
        /// stores the offset used for dragging window
        /// </summary>
        private Point? dragOffset = null;

        /// <summary>
        /// stores whether to close/dispose the form or not.
        /// </summary>
        private bool keepOpen = true;

        #endregion Private Member

        #region Constructors
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public PrivacyNotice()
        {
            // Must run first, since every later line here uses controls it creates and InitRegion
            // reads the ClientRectangle it sets to 565x250.
            InitializeComponent();

            // The region is built once from the client size at this point, and nothing else in
            // this class sets Region again.
            InitRegion();

            // set the text style the same as other text elements around the application
            this.titleLabel.SmartFont = new SmartFont(SmartFontSize.Header_4, SmartFontStyle.Bold);
            this.messageLabel.SmartFont = new SmartFont();
            this.learnMoreLinkLabel.SmartFont = new SmartFont();
            this.privacyPolicyLinkLabel.SmartFont = new SmartFont();
            this.allowButton.SmartFont = new SmartFont();
            this.doNotAllowButton.SmartFont = new SmartFont();

            //set up the image
            this.iconPictureBox.Image = AppSetting.APPLICATION_ICON.ImageValue;
            // Replaces the 0.2 set by InitializeComponent, so OnLoad's StartGrow runs with this
            // value.
            this.iconPictureBox.TimeToFinishAnimation = .5;
            
            // Overwrites the designer placeholder texts, including the form caption "Privacy
            // Notice".
            LocalizeText();

			// set dialog style
			DialogStyleUtility.SetDialogStyleRec(allowButton, true);
			DialogStyleUtility.SetDialogStyleRec(doNotAllowButton, true);
            // Replaces the icon loaded from resources in InitializeComponent with the one
            // associated with the running executable.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            // Switches to Yes only for right-to-left languages and otherwise keeps whatever value
            // the form already had.
            this.RightToLeft = (Localization.IsRTLLanguage) ? RightToLeft.Yes : this.RightToLeft;
            this.RightToLeftLayout = Localization.IsRTLLanguage;
            // Size and location changes on the panel both re-run its layout through the same
            // handler.
            doubleBufferedTableLayoutPanel1.SizeChanged += new EventHandler(BoundsChanged);
            doubleBufferedTableLayoutPanel1.LocationChanged += new EventHandler(BoundsChanged);
        }

        /// <summary>
        /// Forces the table layout panel to re-arrange its cells after it moves or resizes.
        /// </summary>
        void BoundsChanged(object sender, EventArgs e)
        {
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
        }

        #endregion Constructors

        #region Private/Protected Methods

        /// <summary>
        /// sets the region for the window. The top left corner is rounded unless the main page style asks for square corners.
        /// </summary>
        private void InitRegion()
        {
            // Two page styles get square corners (CurveType.None), and every other style rounds
            // the top-left corner with radius 20. The choice is kept in curveType so the panel's
            // Paint handler fills exactly the same shape.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>()
                    == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>()
                    == PageStyle.system_tools_pelvitia)
            {
                this.curveType = GraphicsUtility.CurveType.None;
                this.Region = new Region(GraphicsUtility.RoundACorner(ClientRectangle, curveRadius, this.curveType));
            }
            else
            {
                this.curveType = GraphicsUtility.CurveType.TopLeft;
                this.Region = new Region(GraphicsUtility.RoundACorner(ClientRectangle, curveRadius, this.curveType));
            }
        }

        /// <summary>
        /// localize text including link labels in this dialog
        /// </summary>
        private void LocalizeText()
        {
            // Each string is fetched once by id; the title feeds both the window caption and
            // titleLabel, and the learn-more title is reused as the message box title in
            // learnMoreLinkLabel_LinkClicked.
            string title = Localization.GetString(Localization.StringId.MID_PC_DOCTOR_FOR_CUI);
            string msg = Localization.GetString(Localization.StringId.ASHLEY);
            string learnMore = Localization.GetString(Localization.StringId.SYSTEMINTEGRITY_INTERNETACCESS_MSG_MORE_TITLE);
            string privacyPolicyLink = Localization.GetString(Localization.StringId.MELDANIX_PRIVACY_POLICY_LINK);
            string checkboxText = Localization.GetString(Localization.StringId.DO_NOT_ASK_ME_AGAIN);
            string buttonAllowText = Localization.GetString(Localization.StringId.SURE_OK);
            string buttonDenyText = Localization.GetString(Localization.StringId.NO_THANK_YOU);
            
            Text = title;
            this.titleLabel.Text = title;
            this.messageLabel.Text = msg;
            this.learnMoreLinkLabel.Text = learnMore;
            this.privacyPolicyLinkLabel.Text = privacyPolicyLink;
            this.doNotShowCheckBox.Text = checkboxText;
            this.allowButton.Text = buttonAllowText;
            this.doNotAllowButton.Text = buttonDenyText;
        }

        #region Handles dragging of the window
        /// <summary>
        /// checks which button is the mouse left button to allow for dragging.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drag_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left press starts a drag. The point is in the coordinates of the control that
            // raised the event, and the later move events come from that same control, so the
            // subtraction stays consistent.
            if (e.Button == MouseButtons.Left)
            {
                this.dragOffset = new Point(e.X, e.Y);
            }

        }

        /// <summary>
        /// While the left button is down since a mouse down, the form follows the mouse.
        /// </summary>
        private void drag_MouseMove(Object sender, MouseEventArgs e)
        {
            // Ignores moves with no recorded press, and moves where the left button is no longer
            // held.
            if (!this.dragOffset.HasValue || e.Button != MouseButtons.Left)
            {
                return;
            }
            // The form moves by how far the cursor has strayed from the press point. For example,
            // a press at (10,5) followed by a move reported at (14,2) gives Left += 4 and Top -=
            // 3. Because the control moves with the form, the cursor lands back on the press
            // point, so each event adds only the newest step.
            this.Left += e.X - this.dragOffset.Value.X;
            this.Top += e.Y - this.dragOffset.Value.Y;
        }

        /// <summary>
        /// Fills the panel with the dialog's colour in the same rounded shape as the window's region.
        /// </summary>
        private void doubleBufferedTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            // Paints with the dialog colour setting, using the form's ClientRectangle, curveRadius
            // and curveType, so the fill matches the region set by InitRegion.
            e.Graphics.FillPath(new SolidBrush(AppSetting.DLG_PRIVACY_POLICY_BACK_COLOR.ColorValue),
                GraphicsUtility.RoundACorner(ClientRectangle, curveRadius, curveType));
        }

        /// <summary>
        /// checks which button is the mouse left button to allow for dragging.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drag_MouseUp(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Clearing the offset ends the drag, so later moves are ignored until the next
                // left press.
                this.dragOffset = null;
            }
        }
        #endregion

        /// <summary>
        /// shows the localized message about internet access in a message box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void learnMoreLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The message body comes from the MORE_URL string id and is shown as plain text in a
            // modal message box.
            String msg = Localization.GetString(Localization.StringId.SYSTEMINTEGRITY_INTERNETACCESS_MSG_MORE_URL);
			String title = Localization.GetString(Localization.StringId.SYSTEMINTEGRITY_INTERNETACCESS_MSG_MORE_TITLE);
			MessageBox.Show(msg, title);
        }

        /// <summary>
        /// launch the browser for the privacy url
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void privacyPolicyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the URL that was read from AppSetting when the form was constructed, by
            // running it as an action through the main controller's action manager.
            MainController.Instance.ActionManager.Execute(new LaunchWebPage(this.urlPrivacyPageLocation));
        }
        
        /// <summary>
        /// handles when the "sure ok" button is clicked to allow internet access.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void allowButton_Click(object sender, EventArgs e)
        {
            // set to allow internet access
            RegistrySetting.INTERNETACCESS_PROMPT_DO_NOT_SHOW_AGAIN.BoolValue = this.doNotShowCheckBox.Checked;
            // The checkbox state is saved together with the answer, so ticking it stores both "do
            // not show again" and "allow".
            RegistrySetting.INTERNETACCESS_ALLOW.BoolValue = true;
            // Must come before Close, otherwise OnClosing cancels the close and the dialog stays
            // open.
            this.keepOpen = false;
            Close();

        }

        /// <summary>
        /// handles when the "No thank you" button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doNotAllowButton_Click(object sender, EventArgs e)
        {
            // set to not allow internet access
            RegistrySetting.INTERNETACCESS_PROMPT_DO_NOT_SHOW_AGAIN.BoolValue = this.doNotShowCheckBox.Checked;
            // Same sequence as allowButton_Click but stores false, so choosing this button is also
            // remembered when the checkbox is ticked.
            RegistrySetting.INTERNETACCESS_ALLOW.BoolValue = false;
            this.keepOpen = false;
            Close();
        }

        /// <summary>
        /// called on window load. make the icon grow into full.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Lets the base class raise Load before the icon animation starts.
            base.OnLoad(e);

            // InitializeComponent configured the picture box with PercentageInitial 80 and
            // PercentageFinal 100 at a 25 interval, and the constructor set the finish time.
            this.iconPictureBox.StartGrow();
        }

        /// <summary>
        /// this is used to turn off the closing of the form so that we can keep change as required.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // keepOpen starts true, so any close request, whether from a keystroke or a parent
            // form, is cancelled until an answer button clears the flag.
            e.Cancel = this.keepOpen;
        }

        ///
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        ///
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, while base.Dispose
            // runs in both cases.
            if (disposing && (null != components))
            {
                components.Dispose();
            }

            // disposing of components or not, allow the base class to
            // do its thing
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        ///
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        ///
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrivacyNotice));
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.allowButton = new meldanix.views.custom.controls.SmartButton();
            this.doNotAllowButton = new meldanix.views.custom.controls.SmartButton();
            this.doNotShowCheckBox = new meldanix.views.custom.controls.SmartCheckBox();
            this.learnMoreLinkLabel = new meldanix.views.custom.controls.SmartLinkLabel();
            this.privacyPolicyLinkLabel = new meldanix.views.custom.controls.SmartLinkLabel();
            this.iconPictureBox = new meldanix.views.custom.controls.DynamicPictureBox();
            this.titleLabel = new meldanix.views.custom.controls.SmartLabel();
            this.messageLabel = new meldanix.views.custom.controls.SmartLabel();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            //
            // doubleBufferedTableLayoutPanel1
            //
            this.doubleBufferedTableLayoutPanel1.BackColor = Color.Black;
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 4;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.allowButton, 2, 4);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.doNotAllowButton, 3, 4);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.doNotShowCheckBox, 0, 4);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.learnMoreLinkLabel, 1, 2);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.privacyPolicyLinkLabel, 1, 3);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.iconPictureBox, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.titleLabel, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.messageLabel, 1, 1);
            this.doubleBufferedTableLayoutPanel1.Dock = DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.Padding = new Padding(20);
            this.doubleBufferedTableLayoutPanel1.RowCount = 5;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.Size = new Size(565, 230);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            this.doubleBufferedTableLayoutPanel1.Paint += new PaintEventHandler(doubleBufferedTableLayoutPanel1_Paint);
            this.doubleBufferedTableLayoutPanel1.MouseDown += new MouseEventHandler(drag_MouseDown);
            this.doubleBufferedTableLayoutPanel1.MouseMove += new MouseEventHandler(drag_MouseMove);
            this.doubleBufferedTableLayoutPanel1.MouseUp += new MouseEventHandler(drag_MouseUp);
            //
            // doNotAllowButton
            //
            this.doNotAllowButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.doNotAllowButton.ApplyDialogStyle = true;
            this.doNotAllowButton.AutoSize = true;
            this.doNotAllowButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.doNotAllowButton.Location = new Point(392, 184);
            this.doNotAllowButton.Margin = new Padding(3, 3, 13, 3);
            this.doNotAllowButton.Name = "doNotAllowButton";
            this.doNotAllowButton.Padding = new Padding(19, 0, 19, 0);
            this.doNotAllowButton.Size = new Size(140, 23);
            this.doNotAllowButton.TabIndex = 1;
            this.doNotAllowButton.Text = "doNotAllowButton";
            this.doNotAllowButton.ToolTipText = "";
            this.doNotAllowButton.UseVisualStyleBackColor = true;
            this.doNotAllowButton.Click += new EventHandler(doNotAllowButton_Click);
            //
            // allowButton
            //
            this.allowButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.allowButton.ApplyDialogStyle = true;
            this.allowButton.AutoSize = true;
            this.allowButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.allowButton.Location = new Point(266, 184);
            this.allowButton.Margin = new Padding(3, 3, 13, 3);
            this.allowButton.Name = "allowButton";
            this.allowButton.Padding = new Padding(19, 0, 19, 0);
            this.allowButton.Size = new Size(110, 23);
            this.allowButton.TabIndex = 0;
            this.allowButton.Text = "allowButton";
            this.allowButton.ToolTipText = "";
            this.allowButton.UseVisualStyleBackColor = true;
            this.allowButton.Click += new EventHandler(allowButton_Click);
            //
            // checkBoxDoNotShowAgain
            //            
            this.doNotShowCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.doNotShowCheckBox.AutoSize = true;
            this.doNotShowCheckBox.BackColor = Color.Transparent;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.doNotShowCheckBox, 2);
            this.doNotShowCheckBox.ForeColor = Color.White;
            this.doNotShowCheckBox.Location = new Point(28, 187);
            this.doNotShowCheckBox.Margin = new Padding(8, 3, 3, 6);
            this.doNotShowCheckBox.Name = "doNotShowCheckBox";
            this.doNotShowCheckBox.Oversized = false;
            this.doNotShowCheckBox.Padding = new Padding(0, 0, 10, 0);
            this.doNotShowCheckBox.Size = new Size(141, 17);
            this.doNotShowCheckBox.TabIndex = 2;
            this.doNotShowCheckBox.Text = "doNotShowCheckBox";
            this.doNotShowCheckBox.UseVisualStyleBackColor = false;
            //
            // learnMoreLinkLabel
            //           
            this.learnMoreLinkLabel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.learnMoreLinkLabel.ApplyDialogStyle = true;
            this.learnMoreLinkLabel.AutoSizeVertical = true;
            this.learnMoreLinkLabel.BackColor = Color.Transparent;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.learnMoreLinkLabel, 3);
            this.learnMoreLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            this.learnMoreLinkLabel.Location = new Point(102, 82);
            this.learnMoreLinkLabel.Margin = new Padding(0, 20, 3, 0);
            this.learnMoreLinkLabel.Name = "learnMoreLinkLabel";
            this.learnMoreLinkLabel.Size = new Size(440, 13);
            this.learnMoreLinkLabel.TabIndex = 3;
            this.learnMoreLinkLabel.TabStop = true;
            this.learnMoreLinkLabel.Text = "learnMoreLinkLabel";
            this.learnMoreLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(learnMoreLinkLabel_LinkClicked);
            //
            // privacyPolicyLinkLabel 
            //            
            this.privacyPolicyLinkLabel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.privacyPolicyLinkLabel.ApplyDialogStyle = true;
            this.privacyPolicyLinkLabel.AutoSizeVertical = true;
            this.privacyPolicyLinkLabel.BackColor = Color.Transparent;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.privacyPolicyLinkLabel, 3);
            this.privacyPolicyLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            this.privacyPolicyLinkLabel.Location = new Point(102, 105);
            this.privacyPolicyLinkLabel.Margin = new Padding(0, 10, 3, 0);
            this.privacyPolicyLinkLabel.Name = "privacyPolicyLinkLabel";
            this.privacyPolicyLinkLabel.Size = new Size(440, 13);
            this.privacyPolicyLinkLabel.TabIndex = 4;
            this.privacyPolicyLinkLabel.TabStop = true;
            this.privacyPolicyLinkLabel.Text = "privacyPolicyLinkLabel";
            this.privacyPolicyLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(privacyPolicyLinkLabel_LinkClicked);
            //
            // iconPictureBox
            //        
            this.iconPictureBox.AnimationInterval = 25;
            this.iconPictureBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.iconPictureBox.BackColor = Color.Transparent;
            this.iconPictureBox.Image = null;
            this.iconPictureBox.Location = new Point(23, 23);
            this.iconPictureBox.Margin = new Padding(3, 3, 15, 3);
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.PercentageFinal = 100;
            this.iconPictureBox.PercentageInitial = 80;
            this.iconPictureBox.PictureAlignment = PictureAlignments.TOP_RIGHT;
            this.doubleBufferedTableLayoutPanel1.SetRowSpan(this.iconPictureBox, 4);
            this.iconPictureBox.Size = new Size(64, 64);
            this.iconPictureBox.TabIndex = 1;
            this.iconPictureBox.TabStop = false;
            this.iconPictureBox.Text = "iconPictureBox";
            this.iconPictureBox.TimeToFinishAnimation = 0.2;
            this.iconPictureBox.ToolTipText = "";
            this.iconPictureBox.MouseDown += new MouseEventHandler(drag_MouseDown);
            this.iconPictureBox.MouseMove += new MouseEventHandler(drag_MouseMove);
            this.iconPictureBox.MouseUp += new MouseEventHandler(drag_MouseUp);
            //
            // titleLabel
            //            
            this.titleLabel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.titleLabel.ApplyDialogStyle = true;
            this.titleLabel.AutoSizeVertical = true;
            this.titleLabel.BackColor = Color.Transparent;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.titleLabel, 3);
            this.titleLabel.ForeColor = Color.White;
            this.titleLabel.Location = new Point(102, 20);
            this.titleLabel.Margin = new Padding(0, 0, 3, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(440, 13);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.Text = "titleLabel";
            this.titleLabel.MouseDown += new MouseEventHandler(drag_MouseDown);
            this.titleLabel.MouseMove += new MouseEventHandler(drag_MouseMove);
            this.titleLabel.MouseUp += new MouseEventHandler(drag_MouseUp);
            //
            // messageLabel
            //            
            this.messageLabel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.messageLabel.ApplyDialogStyle = true;
            this.messageLabel.AutoSizeVertical = true;
            this.messageLabel.BackColor = Color.Transparent;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.messageLabel, 3);
            this.messageLabel.ForeColor = Color.White;
            this.messageLabel.Location = new Point(102, 49);
            this.messageLabel.Margin = new Padding(0, 16, 3, 0);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(440, 13);
            this.messageLabel.TabIndex = 10;
            this.messageLabel.Text = "messageLabel";
            this.messageLabel.MouseDown += new MouseEventHandler(drag_MouseDown);
            this.messageLabel.MouseMove += new MouseEventHandler(drag_MouseMove);
            this.messageLabel.MouseUp += new MouseEventHandler(drag_MouseUp);
            //
            // PrivacyNotice
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(565, 250);
            this.ControlBox = false;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PrivacyNotice";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Privacy Notice";
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion Private/Protected Methods

        #region Private Members

        /// <summary>
        /// Created in InitializeComponent; the layout panel is registered with it, so disposing
        /// this container disposes the panel.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fills the form, holds every control in a 4x5 grid, paints the rounded background and
        /// serves as the main drag handle.
        /// </summary>
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        /// <summary>
        /// Its Checked value is copied to the registry by whichever answer button is pressed.
        /// </summary>
        private SmartCheckBox doNotShowCheckBox;
        private DynamicPictureBox iconPictureBox;
        private SmartLabel titleLabel;
        private SmartButton doNotAllowButton;
        private SmartLinkLabel privacyPolicyLinkLabel;
        private SmartLinkLabel learnMoreLinkLabel;
        private SmartLabel messageLabel;
        private SmartButton allowButton;

        #endregion Private Members
    }
}
