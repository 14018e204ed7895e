/*
 * Shows a modal prompt asking the user to confirm saving and closing, with an animated information
 * image, a "do not show again" checkbox and OK and Cancel buttons. Callers use the static
 * ShowForm, which builds a fresh instance, blocks in ShowDialog and returns that instance so its
 * result and DoNotShowAgain fields can be read. The form refuses to close until a button handler
 * clears keepOpen, so OK or Cancel is the way out. The constructor localizes texts, the image and
 * the layout direction after the designer setup runs.
 */
namespace meldanix.views.windows.dialogs {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using meldanix.views.custom.controls;
	using meldanix.views.custom.utilities;
	using meldanix.models.properties;
	using xclient = meldanix.apps.diskutilityapp.bs;

	/// <summary>
	/// Dialog asking the user to confirm saving and closing.
	/// </summary>
	public class SaveClosePrompt : Form {
		
		/// <summary>
		/// Holds the instance most recently created by ShowForm; the button handlers close the
		/// dialog through it.
		/// </summary>
		private static SaveClosePrompt saveClosePrompt;
		/// <summary>
		/// Set only by the button handlers, so it keeps its default value if neither runs.
		/// </summary>
		public DialogResult result;
		/// <summary>
		/// Copied from the checkbox only on OK, so after Cancel it stays false.
		/// </summary>
		public bool DoNotShowAgain;
		/// <summary>
		/// Starts true so that OnClosing cancels every close attempt until a button handler sets it
		/// to false.
		/// </summary>
		bool keepOpen = true;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DynamicPictureBox InfoImage;
		private SmartLabel SaveCloseDirections;
		private SmartCheckBox DoNotShowCbx;
		private SmartButton OKBtn;
		private SmartButton CancelBtn;

		private SaveClosePrompt() {
			InitializeComponent();
			// Runs after InitializeComponent so that the localized strings replace the texts the
			// designer assigned.
			this.Text = Localization.GetString(xclient.Save_Close_Prompt_title);
			this.Font = SmartFont.DefaultFont;
			this.SaveCloseDirections.Text = Localization.GetString(xclient.Save_Close_Prompt_Directions);
			this.DoNotShowCbx.Text = Localization.GetString(xclient.Save_Close_Prompt_Do_Not_Show_Again);
			this.OKBtn.Text = Localization.GetString(xclient.OK_);
			this.CancelBtn.Text = Localization.GetString(xclient.Cancel);
			this.InfoImage.Image = ImageManager.GetImage64(xclient.Save_Close_Prompt_information_Icon);
			custom.utilities.DialogStyle.DialogStyleUtility.SetDialogStyleRec(this, true);
			// Replaces the icon the designer loaded from resources with the executable's
			// associated icon.
			this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
			this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
			this.RightToLeftLayout = Localization.IsRTLLanguage ? true : false;
		}

		/// <summary>
		/// When the previous state was shrinking, moves the picture one position clockwise around
		/// the eight edge positions, e.g. MIDDLE_LEFT becomes TOP_LEFT and BOTTOM_LEFT wraps back
		/// to MIDDLE_LEFT, then restarts the same animation that just ended.
		/// </summary>
		private void Blink(object sender, DynamicPictureBoxEventArgs e) {
			if (e.PreviousState == custom.controls.AnimationStates.SHRINKING) {
				if (e.PreviousAlignment == PictureAlignments.MIDDLE_LEFT) {
					this.InfoImage.PictureAlignment = PictureAlignments.TOP_LEFT;
				} else if (e.PreviousAlignment == PictureAlignments.TOP_LEFT) {
					this.InfoImage.PictureAlignment = PictureAlignments.TOP_CENTER;
				} else if (e.PreviousAlignment == PictureAlignments.TOP_CENTER) {
					this.InfoImage.PictureAlignment = PictureAlignments.TOP_RIGHT;
				} else if (e.PreviousAlignment == PictureAlignments.TOP_RIGHT) {
					this.InfoImage.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
				} else if (e.PreviousAlignment == PictureAlignments.MIDDLE_RIGHT) {
					this.InfoImage.PictureAlignment = PictureAlignments.BOTTOM_RIGHT;
				} else if (e.PreviousAlignment == PictureAlignments.BOTTOM_RIGHT) {
					this.InfoImage.PictureAlignment = PictureAlignments.BOTTOM_CENTER;
				} else if (e.PreviousAlignment == PictureAlignments.BOTTOM_CENTER) {
					this.InfoImage.PictureAlignment = PictureAlignments.BOTTOM_LEFT;
				} else if (e.PreviousAlignment == PictureAlignments.BOTTOM_LEFT) {
					this.InfoImage.PictureAlignment = PictureAlignments.MIDDLE_LEFT;
				}
			}

			if (e.PreviousState == custom.controls.AnimationStates.SHRINKING) {
				this.InfoImage.StartShrink();
			} else {
				this.InfoImage.StartGrow();
			}
		}

		public static SaveClosePrompt ShowForm() {
			// Each call creates a new instance; ShowDialog does not return until a button handler
			// lets the form close.
			SaveClosePrompt.saveClosePrompt = new SaveClosePrompt();
			SaveClosePrompt.saveClosePrompt.ShowDialog();
			return SaveClosePrompt.saveClosePrompt;
		}
		private void SaveClosePrompt_Load(object sender, System.EventArgs e) {
			// Starts the image's grow animation once the form has loaded, using the timing set in
			// InitializeComponent.
			this.InfoImage.StartGrow();
		}		

		private void OKBtn_Click(object sender, System.EventArgs e) {
			this.result = DialogResult.OK;
			// Reads the checkbox only here, so its state is recorded just when the user confirms.
			this.DoNotShowAgain = this.DoNotShowCbx.Checked;
			keepOpen = false;
			// Closes through the static instance, which is this form while ShowForm's dialog is
			// open.
			SaveClosePrompt.saveClosePrompt.Close();
		}

		private void CancelBtn_Click(object sender, System.EventArgs e) {
			this.result = DialogResult.Cancel;
			keepOpen = false;
			SaveClosePrompt.saveClosePrompt.Close();
		}

		protected override void OnClosing (CancelEventArgs e) {
			// Cancels the close while keepOpen is still true, so close requests other than the two
			// buttons leave the dialog open.
			e.Cancel = keepOpen;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if (this.components != null) {
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveClosePrompt));
			this.DoNotShowCbx = new SmartCheckBox();
			this.OKBtn = new SmartButton();
			this.CancelBtn = new SmartButton();
			this.SaveCloseDirections = new SmartLabel();
			this.InfoImage = new DynamicPictureBox();
			this.SuspendLayout();
			// 
			// DoNotShowCbx
			// 
			this.DoNotShowCbx.Location = new System.Drawing.Point(16, 96);
			this.DoNotShowCbx.MaximumSize = new System.Drawing.Size(299, 38);
			this.DoNotShowCbx.Name = xclient.Save_Close_Prompt_do_not_show_again;
			this.DoNotShowCbx.Oversized = false;
			this.DoNotShowCbx.Size = new System.Drawing.Size(299, 38);
			this.DoNotShowCbx.TabIndex = 2;
			this.DoNotShowCbx.Text = xclient.Save_Close_Prompt_do_not_show_again;
			this.DoNotShowCbx.UseVisualStyleBackColor = true;
			// 
			// OKBtn
			// 
			this.OKBtn.Location = new System.Drawing.Point(331, 96);
			this.OKBtn.Name = xclient.Save_Close_Prompt_OK;
			this.OKBtn.Size = new System.Drawing.Size(99, 29);
			this.OKBtn.TabIndex = 0;
			this.OKBtn.Text = xclient.Save_Close_Prompt_OK;
			this.OKBtn.UseVisualStyleBackColor = true;
			this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(440, 96);
			this.CancelBtn.Name = xclient.Save_Close_Prompt_cancel;
			this.CancelBtn.Size = new System.Drawing.Size(99, 29);
			this.CancelBtn.TabIndex = 1;
			this.CancelBtn.Text = xclient.Save_Close_Prompt_cancel;
			this.CancelBtn.UseVisualStyleBackColor = true;
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// SaveCloseDirections
			// 
			this.SaveCloseDirections.Location = new System.Drawing.Point(111, 16);
			this.SaveCloseDirections.Name = xclient.Save_Close_Prompt_label;
			this.SaveCloseDirections.Size = new System.Drawing.Size(430, 77);
			this.SaveCloseDirections.TabIndex = 3;
			this.SaveCloseDirections.Text = xclient.Save_Close_Prompt_label;
			this.SaveCloseDirections.ToolTipText = "";
			// 
			// InfoImage
			// 
			this.InfoImage.AnimationInterval = 25;
			this.InfoImage.BackColor = System.Drawing.Color.Transparent;
			this.InfoImage.Image = null;
			this.InfoImage.Location = new System.Drawing.Point(16, 15);
			this.InfoImage.Name = xclient.Save_Close_Prompt_msg_image;
			this.InfoImage.PercentageFinal = 100;
			this.InfoImage.PercentageInitial = 80;
			this.InfoImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
			this.InfoImage.Size = new System.Drawing.Size(86, 79);
			this.InfoImage.TabIndex = 0;
			this.InfoImage.TabStop = false;
			this.InfoImage.Text = (string)xclient.YUMIBAุ;
			this.InfoImage.TimeToFinishAnimation = 0.2D;
			this.InfoImage.ToolTipText = "";
			// 
			// SaveClosePrompt
			// 
			this.AcceptButton = this.OKBtn;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(559, 141);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.CancelBtn,
					this.OKBtn,
					this.DoNotShowCbx,
					this.SaveCloseDirections,
					this.InfoImage});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(565, 166);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(565, 166);
			this.Name = xclient.Save_Close_Prompt_title;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = xclient.Save_Close_Prompt_title;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.SaveClosePrompt_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
