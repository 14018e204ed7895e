/*
 * A Windows Forms header bar with a title, a home picture box, a return-to-welcome link, and
 * refresh and help buttons. The constructor builds the designer layout and then overrides its
 * defaults. It also subscribes to the shared action manager's page-action event. Each published
 * page action switches the title, shows or hides the home controls, moves focus to help and sets
 * whether refresh is enabled. Home, the link and refresh send their own actions back through the
 * same manager, and Dispose removes the subscription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.controllers.actions;
using meldanix.models.properties;
using meldanix.views.contextmenu;
using meldanix.views.custom.utilities;
using meldanix.apps.diskutilityapp;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;

namespace meldanix.views.headers.carecenter
{
    /// <summary>
    /// The header of the Disk Diagnostic Care Center
    /// </summary>
    public class CareCenterHeader : UserControl
    {
        // The help menu.
        private meldanix.views.contextmenu.HelpContextMenu helpMenu;
        
        /// <summary>Visual constructor.</summary>
        public CareCenterHeader()
        {
            // Created before the layout so the help click and Return-key handlers always have a
            // menu to show.
            helpMenu = new HelpContextMenu();

            // Must run before the lines below, which dereference the controls it creates; moving
            // them above it would throw a NullReferenceException.
            InitializeComponent();
            // Replaces the designer's literal title with the localized one; later page actions
            // swap it between this key and PRODUCT_NAME.
            this.titleLabel.Text = Localization.GetString(KeyStrings.DISK_CARE_CENTER);
            titleLabel.ForeColor = Color.White;
            homePictureBox.Image = ImageManager.GetImage32(KeyStrings.KEY_INACTIVE_HOME);
            // Overrides the designer's TOP_RIGHT alignment and 25 animation interval for the home
            // button.
            homePictureBox.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            homePictureBox.AnimationInterval = 40;
            homePictureBox.Cursor = Cursors.Hand;
            BackColor = Color.Black;

            // Subscribing to the long-lived singleton keeps this control referenced by the manager
            // until Dispose removes the handler.
            MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>(ActionManager_OnPageActionExecuted);
            this.helpPictureBox.Image = ImageManager.GetImage(KeyStrings.KEY_INACTIVE_HELP);
            this.helpPictureBox.Cursor = Cursors.Hand;
            this.helpPictureBox.ToolTipText = Localization.GetString(KeyStrings.HELP);

            refreshPictureBox.Image = ImageManager.GetImage(KeyStrings.KEY_INACTIVE_REFRESH);
            refreshPictureBox.Cursor = Cursors.Hand;
            refreshPictureBox.ToolTipText = Localization.GetString(KeyStrings.REFRESH);
            // Visibility is read from the setting only here, so a later change to the setting does
            // not affect an existing header.
            refreshPictureBox.Visible = AppSetting.REFRESH_BUTTON_VISIBLE.BoolValue;
            
            this.titleLabel.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold);

        }

        /// <summary>
        /// Update the header with a new title
        /// </summary>
        /// <param name="source">A reference to the publishing PageActionManager</param>
        /// <param name="args">The action which has been published</param>
        private void ActionManager_OnPageActionExecuted(object source, PageActionExecutedEvtArgs args)
        {
            // The home button and return link are hidden on the home page and shown on every
            // other page.
            if (args.PageAction is ShowHomePage)
            {
                this.homePictureBox.Visible = false;
                this.returnToWelcomeLink.Visible = false;
                this.titleLabel.Text = Localization.GetString(KeyStrings.DISK_CARE_CENTER);
            }
            else
            {
                this.homePictureBox.Visible = true;
                this.returnToWelcomeLink.Visible = true;
                this.titleLabel.Text = Localization.GetString(KeyStrings.PRODUCT_NAME );
            }
            // Focusing help raises its Enter event, so after every page action the help button
            // shows its active image.
            this.helpPictureBox.Focus();
            // Enabled is recomputed on every action, so refresh stays disabled only until an
            // action whose check returns false is published.
            if (args.PageAction.RequiresDisablingToRunTests() == true)
            {
                this.refreshPictureBox.Enabled = false;
            }
            else
            {
                this.refreshPictureBox.Enabled = true;
            }
            
        }

        /// <summary>
        /// Link and home button send the same ShowHomePage action; when it is published, the
        /// handler above hides both of them.
        /// </summary>
        private void returnToWelcomeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowHomePage());
        }

        #region HomePictureBox image events

        private void homePictureBox_Click(object sender, EventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowHomePage());
        }

        private void homePictureBox_MouseEnter(object sender, EventArgs e)
        {
            // Mouse enter and leave pair StartGrow with StartShrink, so the home button returns to
            // its resting state when the pointer leaves.
            homePictureBox.StartGrow();
        }

        private void homePictureBox_MouseLeave(object sender, EventArgs e)
        {
            homePictureBox.StartShrink();
        }
        #endregion

        #region HelpPictureBox  image events

        private void helpPictureBox_MouseEnter(object sender, EventArgs e)
        {
            // Help image states are active on hover or focus, pressed on mouse down, and inactive
            // on leave, mouse up or focus loss.
            helpPictureBox.Image = ImageManager.GetImage(KeyStrings.KEY_ACTIVE_HELP);
        }

        private void helpPictureBox_MouseLeave(object sender, EventArgs e)
        {
            helpPictureBox.Image = ImageManager.GetImage(KeyStrings.KEY_INACTIVE_HELP);
        }

        private void helpPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Offset (0, Height) relative to the clicked box opens the menu directly below its
            // bottom-left corner.
            helpMenu.GetHelpContextMenuStrip().Show(((Control)sender), 0, ((Control)sender).Height);
        }

        private void helpPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            helpPictureBox.Image = ImageManager.GetImage(KeyStrings.KEY_PRESSED_HELP);
        }

        private void helpPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Reverts to inactive rather than active, even though the pointer is usually still
            // over the button after a click.
            helpPictureBox.Image = ImageManager.GetImage(KeyStrings.KEY_INACTIVE_HELP);
        }

        private void helpPictureBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks Return as handled so no other key handler processes it after the menu
                // opens.
                e.Handled = true;
                helpMenu.GetHelpContextMenuStrip().Show(((Control)sender), 0, ((Control)sender).Height);
            }
        }

        private void helpPictureBox_FocusEnter(object sender, EventArgs e)
        {
            helpPictureBox.Image = ImageManager.GetImage(KeyStrings.KEY_ACTIVE_HELP);
        }

        private void helpPictureBox_FocusLeave(object sender, EventArgs e)
        {
            helpPictureBox.Image = ImageManager.GetImage(KeyStrings.KEY_INACTIVE_HELP);
        }
        #endregion

         
        #region Refresh PictureBox image events

        private void refreshPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            bool makePass = true;
            // Same action and arguments as the Return-key path below, so mouse and keyboard
            // trigger an identical refresh.
            MainController.Instance.ActionManager.Execute(new EnumerateHardwareAction(true, makePass, ScriptletReset.Yes));
        }

        private void refreshPictureBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bool makePass = true;
                MainController.Instance.ActionManager.Execute(new EnumerateHardwareAction(true, makePass, ScriptletReset.Yes));

            }
        }

        #endregion

         protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
             // Removing a newly built delegate works because delegate equality compares target and
             // method. This runs whether or not disposing is true.
             MainController.Instance.ActionManager.OnPageActionExecuted -= new EventHandler<PageActionExecutedEvtArgs>(this.ActionManager_OnPageActionExecuted);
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
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.titleLabel = new meldanix.views.custom.controls.SmartLabel();
            this.homePictureBox = new meldanix.views.custom.controls.DynamicPictureBox();
            this.returnToWelcomeLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.refreshPictureBox = new meldanix.views.custom.controls.DynamicPictureBox();
            this.helpPictureBox = new meldanix.views.custom.controls.DynamicPictureBox();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 5;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.titleLabel, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.homePictureBox, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.returnToWelcomeLink, 2, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.refreshPictureBox, 3, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.helpPictureBox, 4, 0);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 1;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(726, 50);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            this.doubleBufferedTableLayoutPanel1.TabStop = true;
            // 
            // titleLabel
            // 
            this.titleLabel.Antialiased = true;
            this.titleLabel.ApplyDialogStyle = true;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Location = new System.Drawing.Point(30, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(391, 50);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Disk Care Center";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // homePictureBox
            // 
            this.homePictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.homePictureBox.AnimationInterval = 25;
            this.homePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.homePictureBox.CurrentStep = 0;
            this.homePictureBox.Image = null;
            this.homePictureBox.Location = new System.Drawing.Point(427, 3);
            this.homePictureBox.Name = "homePictureBox";
            this.homePictureBox.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.homePictureBox.PercentageFinal = 100D;
            this.homePictureBox.PercentageInitial = 80D;
            this.homePictureBox.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
            this.homePictureBox.Size = new System.Drawing.Size(44, 44);
            this.homePictureBox.TabIndex = 2;
            this.homePictureBox.TabStop = false;
            this.homePictureBox.Text = "backPictureBox";
            this.homePictureBox.TimeToFinishAnimation = 0.2D;
            this.homePictureBox.ToolTipText = "";
            this.homePictureBox.MouseLeave += new System.EventHandler(this.homePictureBox_MouseLeave);
            this.homePictureBox.Click += new System.EventHandler(this.homePictureBox_Click);
            this.homePictureBox.MouseEnter += new System.EventHandler(this.homePictureBox_MouseEnter);
            // 
            // returnToWelcomeLink
            // 
            this.returnToWelcomeLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.returnToWelcomeLink.ApplyDialogStyle = true;
            this.returnToWelcomeLink.AutoSize = true;
            this.returnToWelcomeLink.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.returnToWelcomeLink.LinkColor = System.Drawing.Color.White;
            this.returnToWelcomeLink.Location = new System.Drawing.Point(477, 18);
            this.returnToWelcomeLink.Margin = new System.Windows.Forms.Padding(3, 0, 100, 0);
            this.returnToWelcomeLink.Name = "returnToWelcomeLink";
            this.returnToWelcomeLink.Size = new System.Drawing.Size(99, 13);
            this.returnToWelcomeLink.TabIndex = 1;
            this.returnToWelcomeLink.TabStop = true;
            this.returnToWelcomeLink.Text = "< return to welcome";
            this.returnToWelcomeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.returnToWelcomeLink_LinkClicked);
            // 
            // refreshPictureBox
            // 
            this.refreshPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.refreshPictureBox.AnimationInterval = 25;
            this.refreshPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.refreshPictureBox.CurrentStep = 0;
            this.refreshPictureBox.Image = null;
            this.refreshPictureBox.Location = new System.Drawing.Point(629, 21);
            this.refreshPictureBox.Name = "refreshPictureBox";
            this.refreshPictureBox.PercentageFinal = 100D;
            this.refreshPictureBox.PercentageInitial = 100D;
            this.refreshPictureBox.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.BOTTOM_LEFT;
            this.refreshPictureBox.Size = new System.Drawing.Size(24, 24);
            this.refreshPictureBox.TabIndex = 3;
            this.refreshPictureBox.TabStop = false;
            this.refreshPictureBox.Text = "refreshPictureBox";
            this.refreshPictureBox.TimeToFinishAnimation = 0.2D;
            this.refreshPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.refreshPictureBox_MouseClick);
            this.refreshPictureBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.refreshPictureBox_KeyDown);
            // 
            // helpPictureBox
            // 
            this.helpPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpPictureBox.AnimationInterval = 25;
            this.helpPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.helpPictureBox.CurrentStep = 0;
            this.helpPictureBox.Image = null;
            this.helpPictureBox.Location = new System.Drawing.Point(679, 21);
            this.helpPictureBox.Name = "helpPictureBox";
            this.helpPictureBox.PercentageFinal = 100D;
            this.helpPictureBox.PercentageInitial = 100D;
            this.helpPictureBox.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.BOTTOM_LEFT;
            this.helpPictureBox.Size = new System.Drawing.Size(26, 26);
            this.helpPictureBox.TabIndex = 3;
            this.helpPictureBox.TabStop = false;
            this.helpPictureBox.Text = "helpPictureBox";
            this.helpPictureBox.TimeToFinishAnimation = 0.2D;
            this.helpPictureBox.MouseLeave += new System.EventHandler(this.helpPictureBox_MouseLeave);
            this.helpPictureBox.Leave += new System.EventHandler(this.helpPictureBox_FocusLeave);
            this.helpPictureBox.Enter += new System.EventHandler(this.helpPictureBox_FocusEnter);
            this.helpPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.helpPictureBox_MouseClick);
            this.helpPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.helpPictureBox_MouseDown);
            this.helpPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.helpPictureBox_MouseUp);
            this.helpPictureBox.MouseEnter += new System.EventHandler(this.helpPictureBox_MouseEnter);
            this.helpPictureBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.helpPictureBox_KeyDown);
            // 
            // CareCenterHeader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name = "CareCenterHeader";
            this.Size = new System.Drawing.Size(726, 50);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// All controls are created and wired to their handlers in InitializeComponent.
        /// </summary>
        private meldanix.views.custom.controls.DynamicPictureBox refreshPictureBox;
        private meldanix.views.custom.controls.DynamicPictureBox homePictureBox;
        private meldanix.views.custom.controls.DynamicPictureBox helpPictureBox;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private meldanix.views.custom.controls.SmartLabel titleLabel;
        private meldanix.views.custom.controls.SmartLinkLabel returnToWelcomeLink;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
