/*
 * A WinForms user control that stretches an image over its whole area and lays out a title label,
 * an optional message and an optional fix link in a four-row table on top of it. Clicks on the
 * table or any label, left mouse clicks, and the Enter key run the assigned IAction through the
 * main controller's ActionManager, and do nothing while no action is set. Entering focus swaps the
 * image for one whose name is the current image's Tag plus "_On", and leaving focus strips "_On"
 * again, so ButtonImage must carry its file name in Tag before focus changes.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.home.carecenter
{
	public class HomeImageButton : UserControl
	{
		private Image buttonImage;
		private IAction action;
		private IContainer components = null;

		#region System Controls
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
		private meldanix.views.custom.controls.SmartLabel buttonLabel;
		private meldanix.views.custom.controls.SmartLabel messageLabel;
		private meldanix.views.custom.controls.DoubleBufferedFlowLayoutPanel doubleBufferedFlowLayoutPanel1;
		private meldanix.views.custom.controls.SmartLabel linkLabel; 
		#endregion

		public HomeImageButton()
		{
			InitializeComponent();
			try
			{				
				this.buttonLabel.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold, SmartFontFamily.Impact);
				this.buttonLabel.Text = "";

				this.messageLabel.SmartFont = new SmartFont(SmartFontSize.Small_1, SmartFontFamily.Impact);
				// The message stays hidden until ButtonMessage is assigned.
				this.messageLabel.Visible = false;
				this.messageLabel.Text = "";

				this.linkLabel.SmartFont = new SmartFont(SmartFontSize.Small_1, SmartFontFamily.Impact);
				this.linkLabel.ForeColor = AppSetting.COLOR_FORECOLOR_LINK.ColorValue;
				this.linkLabel.Visible = false;

				this.linkLabel.Text = Localization.GetString("ClickHereToFixThis");
			}
			catch(Exception)
			{
			}

		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The image is scaled to the full client rectangle, 282x278 at the designer size,
			// before base painting raises the Paint event.
			e.Graphics.DrawImage(ButtonImage, this.ClientRectangle.X , this.ClientRectangle.Y, this.ClientRectangle.Width, this.ClientRectangle.Height);
			base.OnPaint (e);
		}


		#region standard properties
		public string LinkLabel
		{
			get
			{
				return this.linkLabel.Text;
			}
			set
			{
				this.linkLabel.Text = value;
			}
		}

		public bool ShowFixLink
		{
			get
			{
				return this.linkLabel.Visible;
			}
			set
			{
				this.linkLabel.Visible = value;
			}
		}

		public Image ButtonImage
		{
			get
			{
				return this.buttonImage;
			}
			set
			{
				this.buttonImage = value;
			}
		}

		public string ButtonLabel
		{
			get
			{
				return this.buttonLabel.Text;
			}

			set
			{
				this.buttonLabel.Text = value;
			}
		}

		public string ButtonMessage
		{
			get
			{
				return this.messageLabel.Text;
			}

			set
			{
				// Assigning any value, even an empty string, makes the message visible, and this
				// property never hides it again.
				this.messageLabel.Visible = true;
				this.messageLabel.Text = value;
			}
		}

		public IAction Action
		{
			get
			{
				return this.action;
			}
			set
			{
				this.action = value;
			}
		}
		#endregion

		#region events
		private void OnClick(object sender, EventArgs e)
		{
			// Clicks that do not come from the mouse give null here and still run the action,
			// while right and middle mouse clicks are ignored.
			MouseEventArgs ev = e as MouseEventArgs;

			if (action != null)
			{
				if (ev == null || ev.Button == MouseButtons.Left)
				{
					meldanix.controllers.MainController.Instance.ActionManager.Execute(action);
				}
			}		
		}

		private void OnClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (action != null)
			{
				if (e.Button == MouseButtons.Left)
				{
					meldanix.controllers.MainController.Instance.ActionManager.Execute(action);
				}
			}
		}

		private void OnKeyUp(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter && action != null)
			{
				meldanix.controllers.MainController.Instance.ActionManager.Execute(action);
			}
		}

		private void OnFocusEnter(object sender, EventArgs e)
		{
			string buttonFilename =  this.ButtonImage.Tag as string;
			
			// Appends the suffix, for example "care" becomes "care_On".
			buttonFilename = buttonFilename.Insert(buttonFilename.Length,"_On");

			ButtonImage = ImageManager.GetImage(buttonFilename);
			// The new image gets its name as Tag so the next focus change can derive the other
			// file name from it.
			buttonImage.Tag = buttonFilename;

			this.Invalidate();
		}

		private void OnFocusLeave(object sender, EventArgs e)
		{
			string buttonFilename = this.ButtonImage.Tag as string;

			// Removes every "_On" in the name, so "care_On" returns to "care".
			buttonFilename = buttonFilename.Replace("_On", "");

			ButtonImage = ImageManager.GetImage(buttonFilename);
			buttonImage.Tag = buttonFilename;

			this.Invalidate();
		}
		#endregion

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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.linkLabel = new meldanix.views.custom.controls.SmartLabel();
			this.doubleBufferedFlowLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedFlowLayoutPanel(this.components);
			this.messageLabel = new meldanix.views.custom.controls.SmartLabel();
			this.buttonLabel = new meldanix.views.custom.controls.SmartLabel();
			this.doubleBufferedTableLayoutPanel1.SuspendLayout();
			this.doubleBufferedFlowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			// doubleBufferedTableLayoutPanel1
			//
			this.doubleBufferedTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.linkLabel, 0, 3);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.doubleBufferedFlowLayoutPanel1, 0, 2);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.buttonLabel, 0, 1);
			this.doubleBufferedTableLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
			this.doubleBufferedTableLayoutPanel1.RowCount = 4;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(282, 278);
			this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
			this.doubleBufferedTableLayoutPanel1.Click += new System.EventHandler(this.OnClick);
			//
			// linkLabel
			//
			this.linkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.linkLabel.ApplyDialogStyle = true;
			this.linkLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.linkLabel.Location = new System.Drawing.Point(10, 235);
			this.linkLabel.Margin = new System.Windows.Forms.Padding(10, 1, 3, 15);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.Size = new System.Drawing.Size(269, 28);
			this.linkLabel.TabIndex = 1;
			this.linkLabel.Text = "linkLabel";
			this.linkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.linkLabel.Click += new System.EventHandler(this.OnClick);
			//
			// doubleBufferedFlowLayoutPanel1
			//
			this.doubleBufferedFlowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.doubleBufferedFlowLayoutPanel1.AutoSize = true;
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.messageLabel);
			this.doubleBufferedFlowLayoutPanel1.Location = new System.Drawing.Point(95, 145);
			this.doubleBufferedFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.doubleBufferedFlowLayoutPanel1.Name = "doubleBufferedFlowLayoutPanel1";
			this.doubleBufferedFlowLayoutPanel1.Size = new System.Drawing.Size(91, 15);
			this.doubleBufferedFlowLayoutPanel1.TabIndex = 0;
			//
			// messageLabel
			//
			this.messageLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.messageLabel.ApplyDialogStyle = true;
			this.messageLabel.AutoSize = true;
			this.messageLabel.Location = new System.Drawing.Point(10, 1);
			this.messageLabel.Margin = new System.Windows.Forms.Padding(10, 1, 3, 1);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(78, 13);
			this.messageLabel.TabIndex = 0;
			this.messageLabel.Text = "messageLabel";
			this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.messageLabel.Click += new System.EventHandler(this.OnClick);
			//
			// buttonLabel
			//
			this.buttonLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.buttonLabel.ApplyDialogStyle = true;
			this.buttonLabel.AutoSize = true;
			this.buttonLabel.Location = new System.Drawing.Point(3, 132);
			this.buttonLabel.Name = "buttonLabel";
			this.buttonLabel.Size = new System.Drawing.Size(276, 13);
			this.buttonLabel.TabIndex = 0;
			this.buttonLabel.Text = "buttonLabel";
			this.buttonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonLabel.Click += new System.EventHandler(this.OnClick);
			//
			// HomeImageButton
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
			this.Name = "HomeImageButton";
			this.Size = new System.Drawing.Size(282, 278);
			this.Leave += new System.EventHandler(this.OnFocusLeave);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyUp);
			this.Enter += new System.EventHandler(this.OnFocusEnter);
			this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel1.PerformLayout();
			this.doubleBufferedFlowLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedFlowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
