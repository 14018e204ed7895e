#region Using directives

using meldanix.apps;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.views.custom.utilities.DialogStyle;

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion using directives

namespace meldanix.views.windows.dialogs
{
	/// <summary>
	/// Dialog asking the user whether the program may access the Internet.
	/// </summary>
	public class InternetAccessPrompt : Form
	{
		#region Private member variables

		private SmartButton AllowBtn;
		private SmartButton DoNotAllowBtn;
		private static InternetAccessPrompt internetAccessPrompt;
		private DynamicPictureBox InfoImage;
		private IContainer components;
		private SmartCheckBox DoNotShowCbx;
		private SmartLabel InternetPromptDirections;
		private SmartLinkLabel LearnMore;
		private SmartLinkLabel PrivacyPolicy;
		/// <summary>
		/// Remains DialogResult.None unless a Yes or No click sets it.
		/// </summary>
		public DialogResult result;
		public bool DoNotShowAgain;
		private string urlPrivacyPageLocation = diskutilityapp.PROPERTY_URL_PRIVACY_POLICY_PAGE;
		private bool keepOpen = true;

		#endregion

		#region Constructor

		private InternetAccessPrompt()
		{
			#region Required methods

			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// These assignments replace the placeholder texts that InitializeComponent sets to
			// object names, so they must run after it.
			this.Text = diskutilityapp.STRING_TITLE_USER_PROMPT;
			this.Font = SmartFont.DefaultFont;
			this.InternetPromptDirections.Text = diskutilityapp.STRING_INTERNET_USER_REQUEST_PROMPT;
			this.DoNotShowCbx.Text = Localization.GetString(diskutilityapp.STRING_DO_N0T_SHOW_AGAIN);
			this.AllowBtn.Text = diskutilityapp.STRING_YES;
			this.DoNotAllowBtn.Text = diskutilityapp.STRING_NO;
			this.LearnMore.Text = diskutilityapp.STRING_LEARN_MORE;
			this.LearnMore.SmartLinkLabelBehavior = SmartLinkLabelBehavior.AlwaysUnderline;
			this.LearnMore.Click += new EventHandler(learnMore_Click);
			this.PrivacyPolicy.Text = diskutilityapp.STRING_PRIVACY_POLICY;
			this.PrivacyPolicy.SmartLinkLabelBehavior = SmartLinkLabelBehavior.AlwaysUnderline;
			this.PrivacyPolicy.Click += new EventHandler(this.PrivacyPolicy_Click);
			this.InfoImage.Image = ImageManager.GetImage64(diskutilityapp.IMAGE_PRIVACY);
			DialogStyleUtility.SetDialogStyleRec(this, true);
			// The window uses the icon of the running executable.
			Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
			// The designer setting is kept unless the current language is right-to-left.
			this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
			this.RightToLeftLayout = Localization.IsRTLLanguage;

			#endregion Required methods
		}

		#endregion

		#region Public properties

		#endregion

		#region Private properties

		#endregion

		#region Private methods

		/// <summary>
		/// Handles a click on the privacy policy link by opening the privacy policy page.
		/// </summary>
		/// <param name="sender">An instance of the Url label.</param>
		/// <param name="e">Arguments associated with a click event.</param>
		void PrivacyPolicy_Click(object sender, EventArgs e)
		{
			// The link opens the page through the application's action manager rather than from
			// the dialog itself.
			MainController.Instance.ActionManager.Execute(new LaunchWebPage(urlPrivacyPageLocation));
		}

		/// <summary>
		/// Handles a click on the Learn More link by showing an explanation message.
		/// </summary>
		/// <param name="sender">An instance of the Learn More label.</param>
		/// <param name="e">Arguments associated with a click event.</param>
		void learnMore_Click(object sender, EventArgs e)
		{
			string message = diskutilityapp.STRING_KNOW_MORE_PROMPT;
			string caption = diskutilityapp.STRING_LEARN_MORE;
			MessageBox.Show(message, caption);
		}

		/// <summary>
		/// Blinks the specified sender.
		/// </summary>
		/// <param name="sender">An instance of the motion of the animated image.</param>
		/// <param name="e">Arguments associated with the redraw or animation event.</param>
		private void Blink(object sender, DynamicPictureBoxEventArgs e)
		{
			if (e.PreviousState == AnimationStates.GROWING)
			{
				if (e.PreviousAlignment == PictureAlignments.TOP_LEFT)
				{
					this.InfoImage.PictureAlignment = PictureAlignments.TOP_CENTER;
				}
				else if (e.PreviousAlignment == PictureAlignments.TOP_CENTER)
				{
					this.InfoImage.PictureAlignment = PictureAlignments.TOP_RIGHT;
				}
				else if (e.PreviousAlignment == PictureAlignments.TOP_RIGHT)
				{
					this.InfoImage.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
				}
				else if (e.PreviousAlignment == PictureAlignments.MIDDLE_RIGHT)
				{
					this.InfoImage.PictureAlignment = PictureAlignments.BOTTOM_RIGHT;
				}
				else if (e.PreviousAlignment == PictureAlignments.BOTTOM_RIGHT)
				{
					this.InfoImage.PictureAlignment = PictureAlignments.BOTTOM_CENTER;
				}
				else if (e.PreviousAlignment == PictureAlignments.BOTTOM_CENTER)
				{
					this.InfoImage.PictureAlignment = PictureAlignments.BOTTOM_LEFT;
				}
				else if (e.PreviousAlignment == PictureAlignments.BOTTOM_LEFT)
				{
					this.InfoImage.PictureAlignment = PictureAlignments.MIDDLE_LEFT;
				}
				else if (e.PreviousAlignment == PictureAlignments.MIDDLE_LEFT)
				{
					this.InfoImage.PictureAlignment = PictureAlignments.TOP_LEFT;
				}
			}

			if (e.PreviousState == AnimationStates.GROWING)
			{
				this.InfoImage.StartShrink();
			}
			else
			{
				this.InfoImage.StartGrow();
			}
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// Shows this dialog form.
		/// </summary>
		/// <returns>A reference to the instance.</returns>
		public static InternetAccessPrompt ShowForm()
		{
			// Each call builds a fresh dialog and overwrites the static reference. A value from an
			// earlier call is never reused.
			internetAccessPrompt = new InternetAccessPrompt();
			// The return value of ShowDialog is ignored. Callers read result and DoNotShowAgain
			// from the returned instance once the dialog has closed.
			internetAccessPrompt.ShowDialog();
			return internetAccessPrompt;
		}

		/// <summary>
		/// Handles the Load event of the InternetAccessPrompt dialog.
		/// </summary>
		/// <param name="sender">An instance of the dialog.</param>
		/// <param name="e">Arguments associated with a loading event.</param>
		private void InternetAccessPrompt_Load(object sender, EventArgs e)
		{
			this.InfoImage.StartGrow();
			AllowBtn.Focus();
		}

		/// <summary>
		/// Handles the Click event of the AllowBtn control.
		/// </summary>
		/// <param name="sender">An instance of the dialog.</param>
		/// <param name="e">Arguments associated with a click event.</param>
		private void AllowBtn_Click(object sender, EventArgs e)
		{
			this.result = DialogResult.Yes;
			// The checkbox is read only at click time, so toggling it has no effect until a button
			// is pressed.
			this.DoNotShowAgain = DoNotShowCbx.Checked;
			// Must be cleared before Close below, or OnClosing cancels the close and the dialog
			// stays up.
			keepOpen = false;
			// Closes through the static field. That field is this instance while the modal dialog
			// is showing, because ShowForm assigns it before ShowDialog.
			internetAccessPrompt.Close();
		}

		/// <summary>
		/// Handles the Click event of the DoNotAllowBtn control.
		/// </summary>
		/// <param name="sender">An instance of the dialog.</param>
		/// <param name="e">Arguments associated with a click event.</param>
		private void DoNotAllowBtn_Click(object sender, EventArgs e)
		{
			this.result = DialogResult.No;
			this.DoNotShowAgain = DoNotShowCbx.Checked;
			// Same order as in AllowBtn_Click: clear keepOpen first, then close.
			keepOpen = false;
			internetAccessPrompt.Close();
		}

		/// <summary>
		/// Handles the Closing event of the InternetPrompt dialog form.
		/// </summary>
		/// <param name="e">Arguments associated with the event.</param>
		protected override void OnClosing(CancelEventArgs e)
		{
			// Cancels every close request until a button handler has cleared keepOpen. With
			// ControlBox off, Yes, No or Escape (mapped to No through CancelButton) are the only
			// ways to dismiss the dialog.
			e.Cancel = keepOpen;
		}

		#endregion

		#region Miscellaneous methods

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the
		/// <see cref="InternetAccessPrompt"/> is reclaimed by garbage collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
			this.AllowBtn = new SmartButton();
			this.DoNotAllowBtn = new SmartButton();
			this.DoNotShowCbx = new SmartCheckBox();
			this.InternetPromptDirections = new SmartLabel();
			this.InfoImage = new DynamicPictureBox();
			this.LearnMore = new SmartLinkLabel();
			this.PrivacyPolicy = new SmartLinkLabel();
			this.SuspendLayout();
			//
			// AllowBtn
			//
			this.AllowBtn.ApplyDialogStyle = true;
			this.AllowBtn.Location = new Point(321, 159);
			this.AllowBtn.Name = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_YES_BUTTON;
			this.AllowBtn.Size = new Size(110, 29);
			this.AllowBtn.TabIndex = 0;
			this.AllowBtn.Text = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_YES_BUTTON;
			this.AllowBtn.ToolTipText = @"";
			this.AllowBtn.UseVisualStyleBackColor = true;
			this.AllowBtn.Click += new EventHandler(this.AllowBtn_Click);
			//
			// DoNotAllowBtn
			//
			this.DoNotAllowBtn.ApplyDialogStyle = true;
			this.DoNotAllowBtn.DialogResult = DialogResult.Cancel;
			this.DoNotAllowBtn.Location = new Point(437, 159);
			this.DoNotAllowBtn.Name = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_NO_BUTTON;
			this.DoNotAllowBtn.Size = new Size(110, 29);
			this.DoNotAllowBtn.TabIndex = 1;
			this.DoNotAllowBtn.Text = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_NO_BUTTON;
			this.DoNotAllowBtn.ToolTipText = @"";
			this.DoNotAllowBtn.UseVisualStyleBackColor = true;
			this.DoNotAllowBtn.Click += new EventHandler(this.DoNotAllowBtn_Click);
			//
			// DoNotShowCbx
			//
			this.DoNotShowCbx.Location = new Point(16, 159);
			this.DoNotShowCbx.MaximumSize = new Size(299, 38);
			this.DoNotShowCbx.Name = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_DO_NOT_SHOW_BUTTON;
			this.DoNotShowCbx.Oversized = false;
			this.DoNotShowCbx.Padding = new Padding(0, 0, 10, 0);
			this.DoNotShowCbx.Size = new Size(299, 38);
			this.DoNotShowCbx.TabIndex = 2;
			this.DoNotShowCbx.Text = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_DO_NOT_SHOW_BUTTON;
			this.DoNotShowCbx.UseVisualStyleBackColor = true;
			//
			// InternetPromptDirections
			//
			this.InternetPromptDirections.ApplyDialogStyle = true;
			this.InternetPromptDirections.BackColor = SystemColors.Control;
			this.InternetPromptDirections.Location = new Point(114, 16);
			this.InternetPromptDirections.Name = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_MESSAGE_TEXT;
			this.InternetPromptDirections.Size = new Size(430, 77);
			this.InternetPromptDirections.TabIndex = 3;
			this.InternetPromptDirections.Text = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_MESSAGE_TEXT;
			//
			// InfoImage
			//
			this.InfoImage.AnimationInterval = 25;
			this.InfoImage.BackColor = Color.Transparent;
			this.InfoImage.Image = null;
			this.InfoImage.Location = new Point(16, 15);
			this.InfoImage.Name = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_INFO_IMAGE;
			this.InfoImage.PercentageFinal = 100;
			this.InfoImage.PercentageInitial = 80;
			this.InfoImage.PictureAlignment = PictureAlignments.TOP_RIGHT;
			this.InfoImage.Size = new Size(86, 79);
			this.InfoImage.TabIndex = 0;
			this.InfoImage.TabStop = false;
			this.InfoImage.Text = diskutilityapp.STRING_INTERNET_USER_REQUEST_IMAGE;
			this.InfoImage.TimeToFinishAnimation = 0.2;
			this.InfoImage.ToolTipText = "";
			//
			// LearnMore
			//
			this.LearnMore.ApplyDialogStyle = true;
			this.LearnMore.AutoSize = true;
			this.LearnMore.LinkBehavior = LinkBehavior.HoverUnderline;
			this.LearnMore.Location = new Point(114, 100);
			this.LearnMore.Name = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_LEARN_MORE_LINK;
			this.LearnMore.Size = new Size(53, 13);
			this.LearnMore.TabIndex = 4;
			this.LearnMore.TabStop = true;
			this.LearnMore.Text = diskutilityapp.STRING_LEARN_MORE;
			//
			// PrivacyPolicy
			//
			this.PrivacyPolicy.ApplyDialogStyle = true;
			this.PrivacyPolicy.AutoSize = true;
			this.PrivacyPolicy.LinkBehavior = LinkBehavior.HoverUnderline;
			this.PrivacyPolicy.Location = new Point(114, 127);
			this.PrivacyPolicy.Name = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_PRIVACY_POLICY_LINK;
			this.PrivacyPolicy.Size = new Size(69, 13);
			this.PrivacyPolicy.TabIndex = 5;
			this.PrivacyPolicy.TabStop = true;
			this.PrivacyPolicy.Text = diskutilityapp.STRING_PRIVACY_POLICY;
			//
			// Dialog
			//
			this.AcceptButton = this.AllowBtn;
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.DoNotAllowBtn;
			this.ClientSize = new Size(559, 204);
			this.ControlBox = false;
			this.Controls.Add(this.PrivacyPolicy);
			this.Controls.Add(this.LearnMore);
			this.Controls.Add(this.DoNotAllowBtn);
			this.Controls.Add(this.AllowBtn);
			this.Controls.Add(this.DoNotShowCbx);
			this.Controls.Add(this.InternetPromptDirections);
			this.Controls.Add(this.InfoImage);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new Size(565, 230);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(565, 166);
			this.Name = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_DIALOG;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = diskutilityapp.OBJ_NAME_INTERNET_PROMPT_DIALOG;
			this.TopMost = true;
			this.Load += new EventHandler(this.InternetAccessPrompt_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
