/*
 * Builds a WinForms page that shows one clickable tile for each device with a given capability and
 * a first test, four to a row. The parameterless constructor lays out the controls and fills in
 * the localized header, the exit text and the optional powered-by logo. The capability constructor
 * chains to it and then fills the device grid. While painting, the scrolling area draws the
 * configured corner image flush with its right edge. Clicking the logo opens the URL stored in its
 * Tag, hovering grows and shrinks it, and Exit runs a confirmed exit action.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using meldanix.controllers;
using meldanix.models;
using meldanix.models.properties;
using meldanix.views.custom.controls;


namespace meldanix.views.pages.device
{

    /// <summary>
    /// Asks the user to select a device: one tile for each device that has the given capability
    /// and a first test, four to a row.
    /// </summary>
    public class HASDevicePage : UserControl
    {

        // ----- constructors -----

        /// <summary>
        /// Constructor.
        /// </summary>
        public HASDevicePage() { 

            // true iff an image is set
            this.hasImage = AppSetting.IMAGES_HOMEPAGE_CORNER.StringValue != null;

            // Image drawn in the top right corner of the device area
            this.rightJustifiedBannerImage = AppSetting.IMAGES_HOMEPAGE_CORNER.ImageValue;

            // Must run before the lines below, since selectADevice, poweredbylogo and exitButton
            // are only created here.
            this.InitializeComponent();

            this.selectADevice.SmartFont = new custom.utilities.SmartFont(custom.utilities.SmartFontSize.Header_2);
            this.selectADevice.Text = Localization.GetString("HAS_SelectADevice");

            // If poweredby logo specified,
            if(AppSetting.IMAGES_POWEREDBY_LOGO.StringValue != null) {
                // Without a logo setting none of the logo's properties or handlers are set here.
                this.poweredbylogo.Visible = true;
                this.poweredbylogo.Image = AppSetting.IMAGES_POWEREDBY_LOGO.ImageValue;
                this.poweredbylogo.PercentageInitial = 100;

                // The URL goes into Tag for poweredLogo_Click to read back. Click, hover and hand
                // cursor are wired only when a URL exists, so a logo without a link stays inert.
                if(AppSetting.URL_POWERBY_LOGO.StringValue != null) {
                    this.poweredbylogo.Tag = AppSetting.URL_POWERBY_LOGO.StringValue;
                    this.poweredbylogo.Click += poweredLogo_Click;
                    this.poweredbylogo.MouseEnter += feedback_MouseEnter;
                    this.poweredbylogo.MouseLeave += feedback_MouseLeave;
                    this.poweredbylogo.Cursor = Cursors.Hand;

                    // With a link the logo has two sizes to animate between, from the initial 100
                    // to this 95, on hover.
                    this.poweredbylogo.PercentageFinal = 95;
                }
            }

            this.exitButton.Text = Localization.GetString("_Exit");

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="deviceCapability"></param>
        public HASDevicePage(asapi.DeviceCapability deviceCapability)
            : 
            this()
        {
            this.deviceCapability = deviceCapability;

            // add Devices capable of HAS

            uint deviceCount = asapi.asapicsharp.deviceCount();

            // Next free column in the last grid row; the designer gives devicePanel one row to
            // start with.
            int currentColumn = 0;

            for(uint deviceIndex = 0; deviceIndex < deviceCount; ++deviceIndex) {
                asapi.Device device = asapi.asapicsharp.deviceByIndex(deviceIndex);
                // A device needs both the capability and a non-null first test to get a tile. With
                // no matches the grid stays a single empty row.
                if(device.capabilities().isCapable(deviceCapability) && device.firstTest() != null) {
                    DeviceControl control = new DeviceControl(device);

                    // A full row starts a new one. For example, the fifth match finds
                    // currentColumn 4 equal to ColumnCount 4, so RowCount becomes 2 and the tile
                    // goes to column 0, row 1.
                    if(currentColumn == this.devicePanel.ColumnCount) {
                        this.devicePanel.RowCount += 1;
                        currentColumn = 0;
                    }

                    this.devicePanel.Controls.Add(control, currentColumn++, this.devicePanel.RowCount-1);

                    control.Dock = DockStyle.Fill;
                }
            }
        }

        // ----- routed events -----

        private void scrollingPanel_Paint(object sender, PaintEventArgs e) {
            Graphics g = e.Graphics;

            // hasImage was set from the setting's StringValue in the constructor, not from whether
            // ImageValue is null.
            if(this.hasImage) {
                // image

                // right justify the image: image right edge flush with panel right edge
                int startRightJustifiedImage = this.scrollingPanel.ClientRectangle.Right - this.rightJustifiedBannerImage.Width;

                // Drawn at the top at its own size; a panel ending at 751 with a 200-wide image
                // starts it at x 551.
                g.DrawImage(this.rightJustifiedBannerImage, startRightJustifiedImage, 0, this.rightJustifiedBannerImage.Width, this.rightJustifiedBannerImage.Height);
            }
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            // The true argument asks ExitAction to confirm before exiting.
            MainController.Instance.ActionManager.Execute(new controllers.actions.utility.ExitAction(true /* confirm */));
        }

        // ----- routed events -----


        /// <summary>
        /// poweredLogo_Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void poweredLogo_Click( object sender, EventArgs e) {
            // The sender is the logo, whose Tag holds the URL only when one was configured.
            Control control = sender as Control;
            string url = control.Tag as string;
            if(!string.IsNullOrEmpty(url)) {
                // Opens the URL through the shell with whatever handler the system has for it.
                Process.Start(url);
            }
        }


        /// <summary>
        /// feedback_MouseEnter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feedback_MouseEnter( object sender, EventArgs e) {
            // Only hooked up when a logo URL exists, as a hover cue that the logo can be clicked.
            this.poweredbylogo.StartGrow();
        }


        /// <summary>
        /// feedback_MouseLeave.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feedback_MouseLeave( object sender, EventArgs e) {
            this.poweredbylogo.StartShrink();
        }

        /// <summary>
        /// Disposes of the forms resources.
        /// </summary>
        /// <param name="disposing">True if we're disposing.</param>
        protected override void Dispose(bool disposing) {
            // Disposing the container also disposes the double-buffered panels that were created
            // with it in InitializeComponent.
            if(disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Initializes the forms UI controls.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.bodyPanel = new custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.scrollingPanel = new custom.controls.DoubleBufferedPanel(this.components);
            this.devicePanel = new custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.footerPanel = new custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.exitButton = new custom.controls.SmartButton();
            this.poweredbylogo = new custom.controls.DynamicPictureBox();
            this.selectADevice = new custom.controls.SmartLabel();
            this.bodyPanel.SuspendLayout();
            this.scrollingPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bodyPanel
            // 
            this.bodyPanel.ColumnCount = 1;
            this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyPanel.Controls.Add(this.scrollingPanel, 0, 1);
            this.bodyPanel.Controls.Add(this.footerPanel, 0, 2);
            this.bodyPanel.Controls.Add(this.selectADevice, 0, 0);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.RowCount = 3;
            this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.bodyPanel.Size = new System.Drawing.Size(751, 578);
            this.bodyPanel.TabIndex = 0;
            // 
            // scrollingPanel
            // 
            this.scrollingPanel.AutoScroll = true;
            this.scrollingPanel.Controls.Add(this.devicePanel);
            this.scrollingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollingPanel.Location = new System.Drawing.Point(0, 50);
            this.scrollingPanel.Margin = new System.Windows.Forms.Padding(0);
            this.scrollingPanel.Name = "scrollingPanel";
            this.scrollingPanel.Size = new System.Drawing.Size(751, 478);
            this.scrollingPanel.TabIndex = 0;
            this.scrollingPanel.ThisThumbScroll = true;
            this.scrollingPanel.Paint += scrollingPanel_Paint;
            // 
            // devicePanel
            // 
            this.devicePanel.AutoSize = true;
            this.devicePanel.ColumnCount = 4;
            this.devicePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.devicePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.devicePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.devicePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.devicePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.devicePanel.Location = new System.Drawing.Point(0, 0);
            this.devicePanel.Margin = new System.Windows.Forms.Padding(0);
            this.devicePanel.Name = "devicePanel";
            this.devicePanel.Padding = new System.Windows.Forms.Padding(3);
            this.devicePanel.RowCount = 1;
            this.devicePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.devicePanel.Size = new System.Drawing.Size(751, 6);
            this.devicePanel.TabIndex = 0;
            // 
            // footerPanel
            // 
            this.footerPanel.ColumnCount = 2;
            this.footerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerPanel.Controls.Add(this.exitButton, 1, 0);
            this.footerPanel.Controls.Add(this.poweredbylogo, 0, 0);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerPanel.Location = new System.Drawing.Point(3, 531);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.RowCount = 1;
            this.footerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerPanel.Size = new System.Drawing.Size(745, 44);
            this.footerPanel.TabIndex = 1;
            // 
            // exitButton
            // 
            this.exitButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.exitButton.ApplyDialogStyle = true;
            this.exitButton.Location = new System.Drawing.Point(660, 10);
            this.exitButton.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(75, 23);
            this.exitButton.TabIndex = 1;
            this.exitButton.Text = "exitButton";
            this.exitButton.ToolTipText = "";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += exitButton_Click;
            // 
            // poweredbylogo
            // 
            this.poweredbylogo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.poweredbylogo.Location = new System.Drawing.Point(10, 12);
            this.poweredbylogo.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.poweredbylogo.Name = "poweredbylogo";
            this.poweredbylogo.Size = new System.Drawing.Size(20, 20);
            this.poweredbylogo.TabIndex = 2;
            this.poweredbylogo.TabStop = false;
            // 
            // selectADevice
            // 
            this.selectADevice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.selectADevice.ApplyDialogStyle = true;
            this.selectADevice.AutoSize = true;
            this.selectADevice.Location = new System.Drawing.Point(10, 18);
            this.selectADevice.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.selectADevice.Name = "selectADevice";
            this.selectADevice.Size = new System.Drawing.Size(76, 13);
            this.selectADevice.TabIndex = 2;
            this.selectADevice.Text = "selectADevice";
            this.selectADevice.UseMnemonic = false;
            // 
            // HASDevicePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bodyPanel);
            this.Name = "HASDevicePage";
            this.Size = new System.Drawing.Size(751, 578);
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.scrollingPanel.ResumeLayout(false);
            this.scrollingPanel.PerformLayout();
            this.footerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        private asapi.DeviceCapability deviceCapability;

        // image
        private bool hasImage;
        /// <summary>
        /// Read once in the constructor and drawn by scrollingPanel_Paint only when hasImage is
        /// true.
        /// </summary>
        System.Drawing.Image rightJustifiedBannerImage;
        private System.ComponentModel.IContainer components;
        private custom.controls.DoubleBufferedTableLayoutPanel bodyPanel;
        private custom.controls.DoubleBufferedPanel scrollingPanel;
        private custom.controls.DoubleBufferedTableLayoutPanel devicePanel;
        private custom.controls.DoubleBufferedTableLayoutPanel footerPanel;
        private custom.controls.SmartButton exitButton;
        private custom.controls.DynamicPictureBox poweredbylogo;
        private custom.controls.SmartLabel selectADevice;

    }
}
