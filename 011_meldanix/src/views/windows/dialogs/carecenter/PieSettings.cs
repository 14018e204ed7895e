/*
 * Displays a fixed dialog for editing a pie slice's name, extension text and color. The caller can
 * preset SliceName, SliceExt and SliceColor, show the form, then read them back along with result.
 * OK stores DialogResult.OK, raises onPieSettingUpdate and closes, while Cancel stores
 * DialogResult.Cancel and closes. Any other close attempt is refused by OnClosing while keepOpen
 * stays true. Label and button texts come from bs at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using meldanix.apps.diskutilityapp;
using meldanix.models.properties;

namespace meldanix.views.windows.dialogs.carecenter
{
	public class PieSettings : Form
	{
		/// <summary>
		/// Set only by the OK and Cancel handlers, so it stays DialogResult.None if neither has
		/// run.
		/// </summary>
		public  DialogResult result;
		/// <summary>
		/// Starts true so that closing by the title bar or Alt+F4 is cancelled until a button
		/// handler clears it.
		/// </summary>
		private bool keepOpen=true;

		public delegate void PieSettingSaveEventHandler (object sender ,EventArgs e);
		/// <summary>
		/// Raised while the form is still open, so handlers can still read the slice properties.
		/// </summary>
		public event PieSettingSaveEventHandler onPieSettingUpdate;

		private System.ComponentModel.IContainer components;

		#region Localize
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
		private System.Windows.Forms.TextBox sliceName;
		private meldanix.views.custom.controls.SmartLabel sliceNameHeader;
		private System.Windows.Forms.ColorDialog sliceColorDialog;
		private meldanix.views.custom.controls.SmartLabel sliceColor;
		private meldanix.views.custom.controls.SmartButton colorButton;
		private meldanix.views.custom.controls.SmartButton okButton;
		private meldanix.views.custom.controls.SmartButton cancelButton;
		private meldanix.views.custom.controls.SmartLabel sliceExtHeader;
		private System.Windows.Forms.TextBox sliceExt;

		#endregion
		public PieSettings ()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			this.InitializeDetails();
			this.FillDefaultInput();
			this.Icon				= System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
			// Only switches to Yes for right-to-left languages and otherwise keeps the current
			// value.
			this.RightToLeft		= meldanix.models.properties.Localization.IsRTLLanguage?System.Windows.Forms.RightToLeft.Yes:this.RightToLeft;
			this.RightToLeftLayout	= meldanix.models.properties.Localization.IsRTLLanguage;
		}
		private void InitializeDetails ()
		{
			#region Localize
			sliceExtHeader.Text					= bs.ExtPercentage();
			sliceNameHeader.Text				= bs.Name();
			sliceColor.Text						= bs.Color();
			okButton.Text						= bs.OK();
			cancelButton.Text					= bs.Cancel;
			this.colorButton.Image				= ImageManager.GetImage16(bs.ColorChoose());
			#endregion
		}
		private void ValidateInput ()
		{
			throw new Exception (bs.SliceNameCantBeEmpty());
		}
		private void FillDefaultInput ()
		{
		}
		/// <summary>
		/// The chosen color lives in the color button's background, so the button itself shows it.
		/// </summary>
		public Color SliceColor
		{
			get
			{
				return this.colorButton.BackColor;
			}
			set
			{
				this.colorButton.BackColor	= value;
			}
		}
		public string SliceName
		{
			get
			{
				return this.sliceName.Text;
			}
			set
			{
				this.sliceName.Text			= value;
			}
		}
		public string SliceExt
		{
			get
			{
				return this.sliceExt.Text;
			}
			set
			{
				this.sliceExt.Text			= value;
			}
		}
		private void colorButton_Click(object sender, System.EventArgs e)
		{
			// A cancelled color dialog leaves the previous color in place.
			if (this.sliceColorDialog.ShowDialog () == DialogResult.OK)
			{
				this.colorButton.BackColor			= this.sliceColorDialog.Color;
			}
		}
		private void okButton_Click(object sender, System.EventArgs e)
		{
			this.result		= DialogResult.OK;
			if (onPieSettingUpdate != null)
			{
				onPieSettingUpdate (this,EventArgs.Empty);
			}
			// Must be cleared before Close, or OnClosing would cancel the close.
			keepOpen		= false;
			this.Close();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Every close request is cancelled while keepOpen is true.
			e.Cancel		= keepOpen;
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.result		= DialogResult.Cancel;
			// Cleared before Close for the same reason as in okButton_Click.
			keepOpen		= false;
			this.Close	();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
			this.sliceNameHeader = new meldanix.views.custom.controls.SmartLabel();
			this.sliceColor = new meldanix.views.custom.controls.SmartLabel();
			this.colorButton = new meldanix.views.custom.controls.SmartButton();
			this.sliceName = new System.Windows.Forms.TextBox();
			this.sliceColorDialog = new System.Windows.Forms.ColorDialog();
			this.okButton = new meldanix.views.custom.controls.SmartButton();
			this.cancelButton = new meldanix.views.custom.controls.SmartButton();
			this.sliceExt = new System.Windows.Forms.TextBox();
			this.sliceExtHeader = new meldanix.views.custom.controls.SmartLabel();
			this.doubleBufferedTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedTableLayoutPanel1
			// 
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 3;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.54029F));
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.45971F));
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 57F));
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.sliceNameHeader, 0, 0);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.sliceExtHeader, 1, 0);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.sliceExt, 1, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.sliceColor, 2, 0);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.colorButton, 2, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.sliceName, 0, 1);
			this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(12, 26);
			this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
			this.doubleBufferedTableLayoutPanel1.RowCount = 2;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(478, 86);
			this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
			// 
			// sliceNameHeader
			// 
			this.sliceNameHeader.ApplyDialogStyle = true;
			this.sliceNameHeader.AutoSize = true;
			this.sliceNameHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliceNameHeader.Location = new System.Drawing.Point(3, 0);
			this.sliceNameHeader.Name = "sliceNameHeader";
			this.sliceNameHeader.Size = new System.Drawing.Size(105, 37);
			this.sliceNameHeader.TabIndex = 2;
			this.sliceNameHeader.Text = "sliceName";
			this.sliceNameHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sliceColor
			// 
			this.sliceColor.ApplyDialogStyle = true;
			this.sliceColor.AutoSize = true;
			this.sliceColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliceColor.Location = new System.Drawing.Point(423, 0);
			this.sliceColor.Name = "sliceColor";
			this.sliceColor.Size = new System.Drawing.Size(52, 37);
			this.sliceColor.TabIndex = 4;
			this.sliceColor.Text = "Color";
			this.sliceColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// colorButton
			// 
			this.colorButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.colorButton.ApplyDialogStyle = true;
			this.colorButton.Location = new System.Drawing.Point(434, 49);
			this.colorButton.Name = "colorButton";
			this.colorButton.Size = new System.Drawing.Size(29, 24);
			this.colorButton.TabIndex = 7;
			this.colorButton.ToolTipText = "";
			this.colorButton.UseVisualStyleBackColor = true;
			this.colorButton.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// sliceName
			// 
			this.sliceName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.sliceName.Location = new System.Drawing.Point(5, 51);
			this.sliceName.Name = "sliceName";
			this.sliceName.Size = new System.Drawing.Size(100, 20);
			this.sliceName.TabIndex = 0;
			// 
			// sliceColorDialog
			// 
			this.sliceColorDialog.Color = System.Drawing.Color.Orchid;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.ApplyDialogStyle = true;
			this.okButton.Location = new System.Drawing.Point(263, 118);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(99, 29);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.ToolTipText = "";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.ApplyDialogStyle = true;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(391, 118);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(99, 29);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.ToolTipText = "";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// sliceExt
			// 
			this.sliceExt.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.sliceExt.Location = new System.Drawing.Point(118, 51);
			this.sliceExt.Name = "sliceExt";
			this.sliceExt.Size = new System.Drawing.Size(294, 20);
			this.sliceExt.TabIndex = 1;
			// 
			// sliceExtHeader
			// 
			this.sliceExtHeader.ApplyDialogStyle = true;
			this.sliceExtHeader.AutoSize = true;
			this.sliceExtHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sliceExtHeader.Location = new System.Drawing.Point(114, 0);
			this.sliceExtHeader.Name = "sliceExtHeader";
			this.sliceExtHeader.Size = new System.Drawing.Size(303, 37);
			this.sliceExtHeader.TabIndex = 3;
			this.sliceExtHeader.Text = "sliceExt";
			this.sliceExtHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PieSettings
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(502, 153);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PieSettings";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PieSettings";
			this.TopMost = true;
			this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
