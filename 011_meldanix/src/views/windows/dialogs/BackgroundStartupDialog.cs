/*
 * Shows a modal countdown dialog that offers to delay, open settings or cancel a background
 * startup, and reports which choice was made. ShowForm builds a fresh instance and keeps it in a
 * static field, which the button and timer handlers use to close it. ShowDialog blocks until one
 * of those handlers clears keepOpen and closes the dialog. A one-second timer counts down from 30,
 * or from 15 under four page styles, and closing on zero leaves Result at Continue. While the
 * dialog is up, its title text sits in a file at a configured location, and each button deletes
 * that file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using log4net;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities.DialogStyle;
using System.Diagnostics;

namespace meldanix.views.windows.dialogs {
	public partial class BackgroundStartupDialog : Form {
		private static ILog LOG = LogManager.GetLogger(typeof(BackgroundStartupDialog));
		/// <summary>
		/// Continue is the first member, so an unassigned result holds it; a timeout never sets
		/// result and so reports Continue.
		/// </summary>
		public enum BackgroundStartupChoice {
			Continue,
			Delay,
			Settings,
			Cancel,
			None
		};
		 private BackgroundStartupChoice result;
		private static BackgroundStartupDialog backgroundStartupDialog = null;
		private System.Windows.Forms.Timer t;
		private string countdownText;
		private int seconds;
		/// <summary>
		/// While this is true, OnClosing cancels every close request, so the title-bar close button
		/// cannot dismiss the dialog; each path that means to close clears it first.
		/// </summary>
		private bool keepOpen;
		private System.ComponentModel.IContainer components;
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
		private meldanix.views.custom.controls.SmartButton cancelButton;
		private meldanix.views.custom.controls.SmartButton settingsButton;
		private meldanix.views.custom.controls.SmartButton delayButton;
		private meldanix.views.custom.controls.SmartLabel countdownLabel;
		
		public BackgroundStartupChoice Result { get { return result; } }

		private BackgroundStartupDialog() {

			this.t = new System.Windows.Forms.Timer();
			this.keepOpen = true;

			InitializeComponent();
			this.Text = Localization.GetString((string)bs.cdw()).Replace((string)bs.cdx(), Localization.GetString((string)bs.cdy()));
			this.countdownText = Localization.GetString((string)bs.cdz());
			this.seconds = 30;
			
			
			if(AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools || 
			   AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd || 
			   AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
			   AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia){
				this.seconds = 15;
			}
			
			this.countdownLabel.Text = string.Format(this.countdownText, seconds);
			this.delayButton.Text = Localization.GetString((string)bs.cea());
			this.settingsButton.Text = Localization.GetString((string)bs.ceb());
			this.cancelButton.Text = Localization.GetString((string)bs.cec());
			this.t.Interval = 1000;
			this.t.Tick += new EventHandler(t_Tick);
			// Runs after Text is set, because the file receives the localized title built above.
			HackSetup();

			DialogStyleUtility.SetDialogStyleRec(this, true);
			// Replaces the icon that InitializeComponent loads from resources with the running
			// executable's own icon.
			Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
            this.RightToLeftLayout = Localization.IsRTLLanguage;
		}
		
		/// <summary>
		/// The caller reads Result from the returned instance after ShowDialog returns; passing
		/// false hides only the Delay button.
		/// </summary>
		public static BackgroundStartupDialog ShowForm(bool showDelayButton) {
			BackgroundStartupDialog.backgroundStartupDialog = new BackgroundStartupDialog();
			BackgroundStartupDialog.backgroundStartupDialog.delayButton.Visible = showDelayButton;
			BackgroundStartupDialog.backgroundStartupDialog.ShowDialog();
			return BackgroundStartupDialog.backgroundStartupDialog;
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// The countdown starts when the form loads, not when the constructor builds it.
			t.Start();
		}
		
		private void t_Tick(object sender, EventArgs e) {
			// Decrements before testing: from 30, the label reads 29 after the first second, and
			// the dialog closes on the thirtieth tick.
			if(--this.seconds == 0) {
				this.keepOpen = false;
				BackgroundStartupDialog.backgroundStartupDialog.Close();
				t.Stop();
			}
			// Also runs on the final tick, after Close, so the label ends at zero.
			this.countdownLabel.Text = string.Format(this.countdownText, this.seconds);
		}
		

		private void delayButton_Click(object sender, EventArgs e) {
			HackTeardown();
			this.result = BackgroundStartupChoice.Delay;
			this.keepOpen = false;
			BackgroundStartupDialog.backgroundStartupDialog.Close();
		}

		private void settingsButton_Click(object sender, EventArgs e) {
			HackTeardown();
			this.result = BackgroundStartupChoice.Settings;
			this.keepOpen = false;
			BackgroundStartupDialog.backgroundStartupDialog.Close();
		}
		

		private void cancelButton_Click(object sender, EventArgs e) {
			HackTeardown();
			this.result = BackgroundStartupChoice.Cancel;
			this.keepOpen = false;
			BackgroundStartupDialog.backgroundStartupDialog.Close();
		}
		
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			// when we explicitly close the form we accept the change - this only
			// occurs if we manually close the form, OR the timeout occurs, which
			// implies we want to continue.
			e.Cancel = this.keepOpen;
		}
		
		/// <summary>
		/// Only the buttons call this; a timeout leaves the file in place. Any failure, such as an
		/// empty path, is logged at debug level and ignored so the choice still goes through.
		/// </summary>
		/// <summary>
		/// Leaves the dialog's message at the background monitor's custom message location while
		/// the dialog is up; HackTeardown removes it once the user chooses.
		/// </summary>
		private void HackSetup() {
			try {
				// Any %NAME% tokens in the configured path are replaced by their environment
				// values before the file is written.
				string hackFilename = Environment.ExpandEnvironmentVariables(AppSetting.BACKGROUNDMON_CUSTOM_MESSAGE_LOCATION.StringValue);
				File.WriteAllText(hackFilename, this.Text);
			} catch(Exception ex) {
				LOG.Debug(bs.bep() + ex.Message);
			}
		}

		private void HackTeardown() {
			try {
				string hackFilename = AppSetting.BACKGROUNDMON_CUSTOM_MESSAGE_LOCATION.StringValue;
				hackFilename = Environment.ExpandEnvironmentVariables(hackFilename);
				// File.Delete does not throw when the file is already absent, so a second teardown
				// is harmless.
				File.Delete(hackFilename);
			} catch(Exception ex) {
				LOG.Debug(bs.bep() + ex.Message);
			}
		}
		
		
		
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Builds a three-column table: the countdown label spans all three columns in the top row,
		/// and the delay, settings and cancel buttons sit in the bottom row. The first column takes
		/// the spare width, which pushes the buttons right.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackgroundStartupDialog));
			this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.delayButton = new meldanix.views.custom.controls.SmartButton();
			this.settingsButton = new meldanix.views.custom.controls.SmartButton();
			this.cancelButton = new meldanix.views.custom.controls.SmartButton();
			this.countdownLabel = new meldanix.views.custom.controls.SmartLabel();
			this.doubleBufferedTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedTableLayoutPanel1
			// 
			this.doubleBufferedTableLayoutPanel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 3;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.delayButton, 0, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.settingsButton, 1, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.cancelButton, 2, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.countdownLabel, 0, 0);
			this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
			this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
			this.doubleBufferedTableLayoutPanel1.RowCount = 2;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(536, 162);
			this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
			// 
			// delayButton
			// 
			this.delayButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.delayButton.ApplyDialogStyle = true;
			this.delayButton.AutoSize = true;
			this.delayButton.Location = new System.Drawing.Point(259, 136);
			this.delayButton.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
			this.delayButton.Name = "delayButton";
			this.delayButton.Size = new System.Drawing.Size(73, 23);
			this.delayButton.TabIndex = 0;
			this.delayButton.Text = "delayButton";
			this.delayButton.ToolTipText = "";
			this.delayButton.UseVisualStyleBackColor = true;
			this.delayButton.Click += new EventHandler(delayButton_Click);
			// 
			// settingsButton
			// 
			this.settingsButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.settingsButton.ApplyDialogStyle = true;
			this.settingsButton.AutoSize = true;
			this.settingsButton.Location = new System.Drawing.Point(348, 136);
			this.settingsButton.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
			this.settingsButton.Name = "settingsButton";
			this.settingsButton.Size = new System.Drawing.Size(84, 23);
			this.settingsButton.TabIndex = 1;
			this.settingsButton.Text = "settingsButton";
			this.settingsButton.ToolTipText = "";
			this.settingsButton.UseVisualStyleBackColor = true;
			this.settingsButton.Click += new EventHandler(this.settingsButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.cancelButton.ApplyDialogStyle = true;
			this.cancelButton.AutoSize = true;
			this.cancelButton.Location = new System.Drawing.Point(448, 136);
			this.cancelButton.Margin = new System.Windows.Forms.Padding(8, 3, 8, 3);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(80, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "cancelButton";
			this.cancelButton.ToolTipText = "";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
			// 
			// countdownLabel
			// 
			this.countdownLabel.ApplyDialogStyle = true;
			this.countdownLabel.AutoSize = true;
			this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.countdownLabel, 3);
			this.countdownLabel.Location = new System.Drawing.Point(3, 0);
			this.countdownLabel.Name = "countdownLabel";
			this.countdownLabel.Size = new System.Drawing.Size(86, 13);
			this.countdownLabel.TabIndex = 3;
			this.countdownLabel.Text = "countdownLabel";
			// 
			// BackgroundStartupDialog
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(560, 186);
			this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BackgroundStartupDialog";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "BackgroundStartupDialog";
			this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
