/*
 * Header bar with a title and a row of touch-sized buttons that drive page navigation through the
 * main controller's action manager. Most buttons carry an action object in their Tag, and one
 * shared click handler executes it. Back walks the page history, and help opens a context menu.
 * The header listens for executed page actions: each one enables or disables every button, and
 * showing the home page starts a short blink of the alerts button if any alert is still unviewed.
 * Both subscriptions go to the controller singleton in the constructor, so that singleton must
 * exist before this control is created.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.controllers.actions;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.contextmenu;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;

namespace meldanix.views.headers.touch
{
    public class TouchHeader : System.Windows.Forms.UserControl
    {
		private System.ComponentModel.IContainer components;
        private meldanix.views.contextmenu.HelpContextMenu helpMenu;
		private meldanix.views.custom.controls.SmartLabel titleLabel;
		private meldanix.views.custom.controls.GlossyButton alertsButton;
		private meldanix.views.custom.controls.GlossyButton refreshButton;
		private meldanix.views.custom.controls.GlossyButton helpButton;
		private meldanix.views.custom.controls.GlossyButton sysinfoButton;
		private meldanix.views.custom.controls.GlossyButton homeButton;
		private meldanix.views.custom.controls.GlossyButton backButton;
		private meldanix.views.custom.controls.GlossyButton settingsButton;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer alertButtonBlinkerTimer;        
        /// <summary>
        /// Blink length limit: the timer stops once the counter exceeds this value.
        /// </summary>
        private int alertBlinkTimes;
        /// <summary>
        /// Ticks seen since the current blink started; each new blink resets it to zero.
        /// </summary>
        private int alertBlinkCounter;

		public TouchHeader()
		{
            helpMenu = new HelpContextMenu();
			InitializeComponent();
            // The timer is created here rather than in the designer code, and its interval and
            // Tick handler are set only when a blink starts.
            this.alertButtonBlinkerTimer = new System.Windows.Forms.Timer();

            // Keeps the buttons' enabled state in step with each executed page action.
            MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>(OnPageActionExecuted);

			titleLabel.SmartFont = new SmartFont(SmartFontSize.Header_1);
			titleLabel.Text = Localization.GetString(meldanix.apps.diskutilityapp.bs.ox());

			alertsButton.Image = ImageManager.GetImage32(meldanix.apps.diskutilityapp.bs.lq());
			alertsButton.Tag = new ShowAlertsPage();
			alertsButton.ToolTipText = Localization.GetString(meldanix.apps.diskutilityapp.bs.lp());

			refreshButton.Image = ImageManager.GetImage32((string)meldanix.apps.diskutilityapp.bs.cui());
            bool resetViews = true;
            refreshButton.Tag = new EnumerateHardwareAction(true, resetViews, ScriptletReset.No);
			refreshButton.ToolTipText = Localization.GetString(meldanix.apps.diskutilityapp.bs.elz());

			homeButton.Image = ImageManager.GetImage32((string)meldanix.apps.diskutilityapp.bs.cul());
			homeButton.Tag = new ShowHomePage();
			homeButton.ToolTipText = Localization.GetString(meldanix.apps.diskutilityapp.bs.bgt());

			helpButton.Image = ImageManager.GetImage32(meldanix.apps.diskutilityapp.bs.awh());
			helpButton.Tag = new ShowHelpWindow();
			helpButton.ToolTipText = Localization.GetString(meldanix.apps.diskutilityapp.bs.ema());

			sysinfoButton.Image = ImageManager.GetImage32((string)meldanix.apps.diskutilityapp.bs.bwh());
			sysinfoButton.Tag = new ShowSystemInformationPage();
			sysinfoButton.ToolTipText = Localization.GetString(meldanix.apps.diskutilityapp.bs.cpe());

			settingsButton.Image = ImageManager.GetImage32(meldanix.apps.diskutilityapp.bs.emb());
			settingsButton.Tag = new ShowApplicationSettingsPage();
			settingsButton.ToolTipText = Localization.GetString(meldanix.apps.diskutilityapp.bs.afz());

            // Back gets no Tag action because its click goes to backButton_Click instead.
            backButton.Image = ImageManager.GetImage32(meldanix.apps.diskutilityapp.bs.cmj());
			backButton.ToolTipText = Localization.GetString(meldanix.apps.diskutilityapp.bs.emc());
            // A second subscription to the same event, used only to start the alerts blink when
            // the home page is shown.
            MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>(this.ActionManager_OnPageActionExecuted);
        }

        private void ActionManager_OnPageActionExecuted(object sender, PageActionExecutedEvtArgs e)
        {
            if (e.PageAction is ShowHomePage)
            {
                this.BlinkAlertsButton();
            }
        }
        private void BlinkAlertsButton()
        {
            // Blinks only if at least one alert is unviewed, and the loop stops at the first one
            // found.
            if (MainController.Instance.Alerts.Alerts.Count > 0)
            {
                foreach (IAlert alert in MainController.Instance.Alerts.Alerts)
                {
                    if (!alert.Viewed)
                    {
                        this.alertButtonBlinkerTimer.Interval = 750;
                        this.alertBlinkTimes = 5;
                        this.alertBlinkCounter = 0;
                        // Removing the handler before adding it leaves exactly one subscription,
                        // so repeated home visits don't make each tick toggle twice. Calling Start
                        // again also restarts the count.
                        this.alertButtonBlinkerTimer.Tick -= new EventHandler(this.alertButtonBlinkerTimer_Tick);
                        this.alertButtonBlinkerTimer.Tick += new EventHandler(this.alertButtonBlinkerTimer_Tick);
                        this.alertButtonBlinkerTimer.Start();
                        break;
                    }
                }
            }
        }
        private void alertButtonBlinkerTimer_Tick(object sender, System.EventArgs e)
        {
            this.alertsButton.IsHovered = !this.alertsButton.IsHovered;
            this.alertsButton.Invalidate();
            this.alertBlinkCounter++;
            // With 5 blink times, ticks 1 to 5 keep the timer going and tick 6 (counter 6 > 5)
            // ends it. Starting from not hovered, the six toggles show the highlight three times
            // over about 4.5 seconds at 750 ms, and the button is left unhovered.
            if (this.alertBlinkTimes < this.alertBlinkCounter)
            {
                this.alertsButton.IsHovered = false;
                this.alertButtonBlinkerTimer.Stop();
            }
        }
		private void HandleButtonAction(object sender, EventArgs e)
		{		
			Control control = (Control)sender;

			// The cast needs Tag to hold an IAction, and each button wired to this handler gets
			// its action in the constructor.
			IAction action = (IAction)control.Tag;

			MainController.Instance.ActionManager.Execute(action);
		}

		private void backButton_Click(object sender, EventArgs e)
		{
			// Back navigation uses the page history directly instead of executing an action
			// object.
			MainController.Instance.ActionManager.PageHistory.GotoPreviousPage();
		}

		internal void OnPageActionExecuted(object source, PageActionExecutedEvtArgs args)
		{
            // A page that requires disabling to run tests switches all seven buttons off, and any
            // other page switches them on.
            SetControlsEnabled(!args.PageAction.RequiresDisablingToRunTests());

			// The AND keeps back off when the line above disabled it. Otherwise back is enabled
			// only when there is more than one history entry: a count of 1 means there is no
			// previous page.
			backButton.Enabled = backButton.Enabled && (MainController.Instance.ActionManager.PageHistory.Count > 1);
		}

        private void SetControlsEnabled(bool bEnable)
        {
            helpButton.Enabled = bEnable;
            sysinfoButton.Enabled = bEnable;
            refreshButton.Enabled = bEnable;
            backButton.Enabled = bEnable;
            alertsButton.Enabled = bEnable;
            homeButton.Enabled = bEnable;
            settingsButton.Enabled = bEnable;
        }
		
		/// <summary>
		/// Opens the help menu as a drop-down: the offset (0, Height) puts its top-left corner at
		/// the button's bottom-left edge. The cast assumes the sender derives from Button.
		/// </summary>
		private void helpButton_Click(object sender, EventArgs e)
		{
            //Shows Help Context Menu
            helpMenu.GetHelpContextMenuStrip().Show((System.Windows.Forms.Button)sender, 0, ((System.Windows.Forms.Button)sender).Height);
		}

        private void alertsButton_MouseEnter(object sender, EventArgs e)
        {
            //if the alert blinker timer is running when the mouse enters the button, 
            //stop the timer and keep the button hovered
            if (this.alertButtonBlinkerTimer != null && this.alertButtonBlinkerTimer.Enabled)
            {
                // Stopping here leaves the counter where it was, and the next blink resets it.
                this.alertButtonBlinkerTimer.Stop();
                alertsButton.IsHovered = true;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

            // Unsubscribes from the controller singleton so it no longer references this control
            // or calls it after disposal. This step runs whether or not disposing is true.
            MainController.Instance.ActionManager.OnPageActionExecuted -= new EventHandler<PageActionExecutedEvtArgs>(OnPageActionExecuted);

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.titleLabel = new meldanix.views.custom.controls.SmartLabel();
			this.settingsButton = new meldanix.views.custom.controls.GlossyButton();
			this.sysinfoButton = new meldanix.views.custom.controls.GlossyButton();
			this.alertsButton = new meldanix.views.custom.controls.GlossyButton();
			this.helpButton = new meldanix.views.custom.controls.GlossyButton();
			this.refreshButton = new meldanix.views.custom.controls.GlossyButton();
			this.homeButton = new meldanix.views.custom.controls.GlossyButton();
			this.backButton = new meldanix.views.custom.controls.GlossyButton();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 7;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.settingsButton, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.sysinfoButton, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.alertsButton, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.helpButton, 6, 0);
			this.tableLayoutPanel1.Controls.Add(this.refreshButton, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.homeButton, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.backButton, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.titleLabel, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = (string)meldanix.apps.diskutilityapp.bs.ccg();
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(574, 160);
			this.tableLayoutPanel1.TabIndex = 8;
			// 
			// titleLabel
			// 
			this.titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.titleLabel.ApplyDialogStyle = true;
			this.titleLabel.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.titleLabel, 2);
			this.titleLabel.Location = new System.Drawing.Point(3, 33);
			this.titleLabel.Name = meldanix.apps.diskutilityapp.bs.agt();
			this.titleLabel.Size = new System.Drawing.Size(0, 13);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.UseMnemonic = false;
			// 
			// settingsButton
			// 
			this.settingsButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.settingsButton.IsHovered = false;
			this.settingsButton.Location = new System.Drawing.Point(184, 0);
			this.settingsButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.settingsButton.Name = (string)meldanix.apps.diskutilityapp.bs.cdq();
			this.settingsButton.Size = new System.Drawing.Size(60, 60);
			this.settingsButton.TabIndex = 4;
			this.settingsButton.ToolTipText = "";
			this.settingsButton.Click += new System.EventHandler(this.HandleButtonAction);
			// 
			// sysinfoButton
			// 
			this.sysinfoButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.sysinfoButton.IsHovered = false;
			this.sysinfoButton.Location = new System.Drawing.Point(264, 0);
			this.sysinfoButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.sysinfoButton.Name = meldanix.apps.diskutilityapp.bs.elw();
			this.sysinfoButton.Size = new System.Drawing.Size(60, 60);
			this.sysinfoButton.TabIndex = 4;
			this.sysinfoButton.ToolTipText = "";
			this.sysinfoButton.Click += new System.EventHandler(this.HandleButtonAction);
			// 
			// alertsButton
			// 
			this.alertsButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.alertsButton.IsHovered = false;
			this.alertsButton.Location = new System.Drawing.Point(344, 0);
			this.alertsButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.alertsButton.Name = meldanix.apps.diskutilityapp.bs.elx();
			this.alertsButton.Size = new System.Drawing.Size(60, 60);
			this.alertsButton.TabIndex = 1;
			this.alertsButton.ToolTipText = "";
			this.alertsButton.Click += new System.EventHandler(this.HandleButtonAction);
			this.alertsButton.MouseEnter += new System.EventHandler(this.alertsButton_MouseEnter);
			// 
			// helpButton
			// 
			this.helpButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.helpButton.IsHovered = false;
			this.helpButton.Location = new System.Drawing.Point(504, 0);
			this.helpButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.helpButton.Name = (string)meldanix.apps.diskutilityapp.bs.ctt();
			this.helpButton.Size = new System.Drawing.Size(60, 60);
			this.helpButton.TabIndex = 3;
			this.helpButton.ToolTipText = "";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// refreshButton
			// 
			this.refreshButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.refreshButton.IsHovered = false;
			this.refreshButton.Location = new System.Drawing.Point(424, 0);
			this.refreshButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.refreshButton.Name = (string)meldanix.apps.diskutilityapp.bs.cts();
			this.refreshButton.Size = new System.Drawing.Size(60, 60);
			this.refreshButton.TabIndex = 2;
			this.refreshButton.ToolTipText = "";
			this.refreshButton.Click += new System.EventHandler(this.HandleButtonAction);
			// 
			// homeButton
			// 
			this.homeButton.IsHovered = false;
			this.homeButton.Location = new System.Drawing.Point(10, 80);
			this.homeButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.homeButton.Name = (string)meldanix.apps.diskutilityapp.bs.cto();
			this.homeButton.Size = new System.Drawing.Size(60, 60);
			this.homeButton.TabIndex = 5;
			this.homeButton.ToolTipText = "";
			this.homeButton.Click += new System.EventHandler(this.HandleButtonAction);
			// 
			// backButton
			// 
			this.backButton.IsHovered = false;
			this.backButton.Location = new System.Drawing.Point(90, 80);
			this.backButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.backButton.Name = (string)meldanix.apps.diskutilityapp.bs.ctp();
			this.backButton.Size = new System.Drawing.Size(60, 60);
			this.backButton.TabIndex = 6;
			this.backButton.ToolTipText = "";
			this.backButton.Click += new System.EventHandler(this.backButton_Click);
			// 
			// TouchHeader
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.tableLayoutPanel1);
			this.ForeColor = System.Drawing.Color.White;
			this.Name = meldanix.apps.diskutilityapp.bs.ely();
			this.Size = new System.Drawing.Size(574, 160);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
