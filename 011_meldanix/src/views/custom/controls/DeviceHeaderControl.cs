/*
 * Builds a WinForms header that shows a device's or a category node's 48-pixel icon next to its
 * name, with an optional link and small icon that open a device information dialog. The private
 * constructor runs InitializeComponent, then sets the text and images. The public constructors may
 * then call SupressDeviceInfo, which hides the info row, stops the picture from reacting to
 * clicks, and puts a plain label in place of the name link. Hovering the picture, the name link or
 * the info link or icon grows and shrinks the picture, and clicking any of them opens
 * DeviceInfoDialog for the stored device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using meldanix.models.device;
using meldanix.models.properties;
using meldanix.views.pages.sysinfo;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.custom.controls
{
	public class DeviceHeaderControl : UserControl
	{
		/// <summary>
		/// Stays null when the header is built from a category node; that constructor always
		/// suppresses the info link and the picture click.
		/// </summary>
		private asapi.Device device;
        private bool showDeviceInfo;
        private bool titleStyle = false;
		//  Required designer variable.
		private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel bodyLayoutPanel;
        private DoubleBufferedTableLayoutPanel textLayoutPanel;
        private SmartLinkLabel deviceLinkLabel;
        private SmartLabel deviceLabel;
        private SmartLinkLabel deviceInfoLinkLabel;
        private PictureBox deviceInfoImage;
        private SeparatorLine separatorLine1;
        private DynamicPictureBox devicePicture;

        public bool TitleStyle
        {
            get { return titleStyle; }
            set { titleStyle = value; }
        }

        /// <summary>
        /// InitializeComponent must run first, because it creates every control that the lines
        /// after it configure.
        /// </summary>
        private DeviceHeaderControl(String text, Image icon)
		{
            showDeviceInfo = true;
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //set the image of the device picture
            devicePicture.Image = icon;
           // The touch page style gets a 24x24 info icon and enlarges the picture box to match;
           // every other style keeps the 16x16 designer size.
           if(AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.touch)
            {
                deviceInfoImage.Image = ImageManager.GetImage16(DiskUtilityStrings.SmallDevInfoIcon);
            }
            else
            {
                deviceInfoImage.Size = new Size(24, 24);
                deviceInfoImage.Image = ImageManager.GetImage24(DiskUtilityStrings.SmallDevInfoIcon);
            }
           deviceInfoLinkLabel.Text = Localization.GetString(DiskUtilityStrings.DevInfoLink);

            deviceLinkLabel.Text = text;
            deviceLabel.Text = text;
        }

		public DeviceHeaderControl( asapi.Device device, bool supressDeviceInfoLink ) :
            this(device.name(), ImageManager.GetImage48( device.deviceType().iconName() ) ) 
		{
			this.device = device;
            // The info link is dropped when the caller asks for it or when DevicePropFilterHelper
            // reports that the device should not be displayed.
            if (supressDeviceInfoLink || !new DevicePropFilterHelper(device).DisplayDevice())
            {
                SupressDeviceInfo();
                // Swaps the name link in cell (0,0) for the non-link label, so the name cannot be
                // clicked; the Contains check skips the swap if the link is no longer in the
                // panel.
                if (textLayoutPanel.Contains(deviceLinkLabel))
                {
                    textLayoutPanel.Controls.Remove(deviceLinkLabel);
                    textLayoutPanel.Controls.Add(deviceLabel, 0, 0);
                }
            }
		}
		public DeviceHeaderControl( asapi.Device device ) : this(device, false) { }
        /// <summary>
        /// Category nodes have no device, so their header never offers the info link.
        /// </summary>
        public DeviceHeaderControl(asapi.CategoryNode categoryNode)
            : this(categoryNode.title(), ImageManager.GetImage48(categoryNode.icon()))
        {
            SupressDeviceInfo();
            if (textLayoutPanel.Contains(deviceLinkLabel))
            {
                textLayoutPanel.Controls.Remove(deviceLinkLabel);
                textLayoutPanel.Controls.Add(deviceLabel, 0, 0);
            }
        }


        private void SupressDeviceInfo()
        {
            deviceLinkLabel.PrettyEnabled = false;
            deviceLinkLabel.DisabledLinkColor = deviceLinkLabel.ForeColor;
            deviceLinkLabel.SmartLinkLabelBehavior = SmartLinkLabelBehavior.NeverUnderline;
                
            
            // Lets the name span both rows once the info row below it is hidden.
            textLayoutPanel.SetRowSpan(deviceLinkLabel, 2);
            deviceInfoLinkLabel.Visible = false;
            deviceInfoImage.Visible = false;
            // Matches the designer's PercentageFinal of 100 in place of its initial 80, so the
            // start and end sizes are equal.
            this.devicePicture.PercentageInitial = 100;
            this. devicePicture.Cursor = Cursors.Default;
            this.devicePicture.Click-=(new System.EventHandler(this.devicePicture_Click));
                
            this.devicePicture.MouseEnter-=(new System.EventHandler(this.devicePicture_MouseEnter));
            this.devicePicture.MouseEnter-=(new System.EventHandler(this.devicePicture_MouseLeave));
            showDeviceInfo = false;
        }

        private void ShowDeviceInfo()
        {
            // ShowDialog is modal and blocks until the user closes the dialog.
            DeviceInfoDialog deviceInfoDialog = new DeviceInfoDialog(device);
            deviceInfoDialog.ShowDialog();
        }
        /// <summary>
        /// InitializeComponent also wires this handler to both link labels and the info image, so
        /// hovering any of them grows the device picture.
        /// </summary>
        private void devicePicture_MouseEnter(object sender, System.EventArgs e)
		{
            devicePicture.StartGrow();
		}

		private void devicePicture_MouseLeave(object sender, System.EventArgs e)
		{
            devicePicture.StartShrink();
		}

        private void LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {         
            ShowDeviceInfo();
        }

        private void devicePicture_Click(object sender, System.EventArgs e)
        {
            ShowDeviceInfo();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the two layout panels, which were constructed with this container.
			if (disposing)
			{
				if( components != null )
					components.Dispose();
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
            this.bodyLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.textLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.deviceInfoLinkLabel = new meldanix.views.custom.controls.SmartLinkLabel();
            this.deviceLabel = new meldanix.views.custom.controls.SmartLabel();
            this.deviceInfoImage = new System.Windows.Forms.PictureBox();
            this.deviceLinkLabel = new meldanix.views.custom.controls.SmartLinkLabel();
            this.separatorLine1 = new meldanix.views.custom.controls.SeparatorLine();
            this.devicePicture = new meldanix.views.custom.controls.DynamicPictureBox();
            this.bodyLayoutPanel.SuspendLayout();
            this.textLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceInfoImage)).BeginInit();
            this.SuspendLayout();
            // 
            // bodyLayoutPanel
            // 
            this.bodyLayoutPanel.AutoSize = true;
            this.bodyLayoutPanel.ColumnCount = 2;
            this.bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.bodyLayoutPanel.Controls.Add(this.textLayoutPanel, 1, 0);
            this.bodyLayoutPanel.Controls.Add(this.separatorLine1, 0, 1);
            this.bodyLayoutPanel.Controls.Add(this.devicePicture, 0, 0);
            this.bodyLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyLayoutPanel.Name = "bodyLayoutPanel";
            this.bodyLayoutPanel.RowCount = 2;
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.Size = new System.Drawing.Size(709, 57);
            this.bodyLayoutPanel.TabIndex = 0;
            // 
            // textLayoutPanel
            // 
            this.textLayoutPanel.AutoSize = true;
            this.textLayoutPanel.ColumnCount = 2;
            this.textLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.textLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.textLayoutPanel.Controls.Add(this.deviceInfoLinkLabel, 1, 1);
            this.textLayoutPanel.Controls.Add(this.deviceInfoImage, 0, 1);
            this.textLayoutPanel.Controls.Add(this.deviceLinkLabel, 0, 0);
            this.textLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textLayoutPanel.Location = new System.Drawing.Point(54, 0);
            this.textLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.textLayoutPanel.Name = "textLayoutPanel";
            this.textLayoutPanel.RowCount = 2;
            this.textLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.textLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.textLayoutPanel.Size = new System.Drawing.Size(655, 54);
            this.textLayoutPanel.TabIndex = 1;
            // 
            // deviceInfoLinkLabel
            // 
            this.deviceInfoLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deviceInfoLinkLabel.ApplyDialogStyle = true;
            this.deviceInfoLinkLabel.AutoSize = true;
            this.deviceInfoLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.deviceInfoLinkLabel.Location = new System.Drawing.Point(25, 32);
            this.deviceInfoLinkLabel.Margin = new System.Windows.Forms.Padding(3);
            this.deviceInfoLinkLabel.Name = "deviceInfoLinkLabel";
            this.deviceInfoLinkLabel.Size = new System.Drawing.Size(103, 13);
            this.deviceInfoLinkLabel.TabIndex = 1;
            this.deviceInfoLinkLabel.TabStop = true;
            this.deviceInfoLinkLabel.Text = "deviceInfoLinkLabel";
            this.deviceInfoLinkLabel.MouseLeave += new System.EventHandler(this.devicePicture_MouseLeave);
            this.deviceInfoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
            this.deviceInfoLinkLabel.MouseEnter += new System.EventHandler(this.devicePicture_MouseEnter);
            // 
            // deviceInfoImage
            // 
            this.deviceInfoImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deviceInfoImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deviceInfoImage.Location = new System.Drawing.Point(3, 30);
            this.deviceInfoImage.Name = "deviceInfoImage";
            this.deviceInfoImage.Size = new System.Drawing.Size(16, 16);
            this.deviceInfoImage.TabIndex = 2;
            this.deviceInfoImage.TabStop = false;
            this.deviceInfoImage.MouseLeave += new System.EventHandler(this.devicePicture_MouseLeave);
            this.deviceInfoImage.Click += new System.EventHandler(this.devicePicture_Click);
            this.deviceInfoImage.MouseEnter += new System.EventHandler(this.devicePicture_MouseEnter);
            // 
            // deviceLinkLabel
            // 
            this.deviceLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deviceLinkLabel.ApplyDialogStyle = true;
            this.deviceLinkLabel.AutoSize = true;
            this.textLayoutPanel.SetColumnSpan(this.deviceLinkLabel, 2);
            this.deviceLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.deviceLinkLabel.Location = new System.Drawing.Point(3, 3);
            this.deviceLinkLabel.Margin = new System.Windows.Forms.Padding(3);
            this.deviceLinkLabel.Name = "deviceLinkLabel";
            this.deviceLinkLabel.Size = new System.Drawing.Size(125, 17);
            this.deviceLinkLabel.TabIndex = 0;
            this.deviceLinkLabel.TabStop = true;
            this.deviceLinkLabel.Text = "deviceLinkLabel";
            this.deviceLinkLabel.MouseLeave += new System.EventHandler(this.devicePicture_MouseLeave);
            this.deviceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
            this.deviceLinkLabel.MouseEnter += new System.EventHandler(this.devicePicture_MouseEnter);
            // 
            // deviceLabel
            // 
            this.deviceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.deviceLabel.ApplyDialogStyle = true;
            this.deviceLabel.AutoSize = true;
            this.deviceLabel.Location = new System.Drawing.Point(3, 3);
            this.deviceLabel.Margin = new System.Windows.Forms.Padding(3);
            this.deviceLabel.Name = "deviceLabel";
            this.deviceLabel.Size = new System.Drawing.Size(125, 17);
            this.deviceLabel.TabIndex = 0;
            this.deviceLabel.TabStop = true;
            this.deviceLabel.Text = "deviceLabel";
            // 
            // separatorLine1
            // 
            this.separatorLine1.AutoSize = true;
            this.separatorLine1.BackColor = System.Drawing.Color.Transparent;
            this.bodyLayoutPanel.SetColumnSpan(this.separatorLine1, 2);
            this.separatorLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separatorLine1.ForeColor = System.Drawing.Color.Transparent;
            this.separatorLine1.Location = new System.Drawing.Point(0, 54);
            this.separatorLine1.Margin = new System.Windows.Forms.Padding(0);
            this.separatorLine1.MinimumSize = new System.Drawing.Size(0, 3);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Size = new System.Drawing.Size(709, 3);
            this.separatorLine1.TabStop = false;
            // 
            // devicePicture
            // 
            this.devicePicture.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.devicePicture.AnimationInterval = 25;
            this.devicePicture.BackColor = System.Drawing.Color.Transparent;
            this.devicePicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.devicePicture.Image = null;
            this.devicePicture.Location = new System.Drawing.Point(3, 3);
            this.devicePicture.Name = "devicePicture";
            this.devicePicture.PercentageFinal = 100;
            this.devicePicture.PercentageInitial = 80;
            this.devicePicture.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
            this.devicePicture.Size = new System.Drawing.Size(48, 48);
            this.devicePicture.TabIndex = 0;
            this.devicePicture.TabStop = false;
            this.devicePicture.TimeToFinishAnimation = 0.1;
            this.devicePicture.ToolTipText = "";
            this.devicePicture.MouseLeave += new System.EventHandler(this.devicePicture_MouseLeave);
            this.devicePicture.Click += new System.EventHandler(this.devicePicture_Click);
            this.devicePicture.MouseEnter += new System.EventHandler(this.devicePicture_MouseEnter);
            // 
            // DeviceHeaderControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.bodyLayoutPanel);
            this.Name = "DeviceHeaderControl";
            this.Size = new System.Drawing.Size(709, 57);
            this.bodyLayoutPanel.ResumeLayout(false);
            this.bodyLayoutPanel.PerformLayout();
            this.textLayoutPanel.ResumeLayout(false);
            this.textLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceInfoImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
