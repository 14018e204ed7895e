/*
 * Builds a card for a non-functional device: a 48-pixel icon with the device's bold name, a
 * message chosen from the device's state, and a centered icon-and-link row that opens the
 * device-manager external tool. The constructor first calls InitializeComponent to create and
 * arrange the controls, then fills them from the alert and applies the panel's body colors.
 */
using System;
using System.Windows.Forms;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.controllers;
using meldanix.models.alerts;
using meldanix.views.custom.controls;

using meldanix.apps.diskutilityapp;

namespace meldanix.views.pages.alerts
{
    public class DeviceAlertControl : UserControl
    {
        public DeviceAlertControl(NonFunctionalDeviceAlert alert)
        {
            InitializeComponent();

            deviceNameLabel.Text = alert.Device.name();

            deviceIcon.Image = ImageManager.GetImage48(alert.Device.deviceType().iconName());
            linkImage.Image = ImageManager.GetImage32((string)bs.cwe());

            linkLabel.Text = Localization.GetString((string)bs.cwf());

            // A state that is neither disabled nor misconfigured leaves the placeholder text set
            // in InitializeComponent.
            if (alert.Device.deviceState().operatorEquals(asapi.DeviceState.DISABLED()))
            {
                alertMessageLabel.Text = Localization.GetString((string)bs.cwg());
            }
            else if (alert.Device.deviceState().operatorEquals(asapi.DeviceState.MISCONFIGURED()))
            {
                alertMessageLabel.Text = Localization.GetString((string)bs.cwh());
            }

            deviceNameLabel.SmartFont = new views.custom.utilities.SmartFont(
                views.custom.utilities.SmartFontStyle.Bold
                );
            deviceNameLabel.PostResizeParentLayout = true;
            deviceNameLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            alertMessageLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            linkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            linkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
        }


        /// <summary>
        /// Both linkImage and linkLabel send their clicks here, so the icon and the text run the
        /// same action.
        /// </summary>
        private void deviceManager_Click(object sender, EventArgs e)
        {
            MainController.Instance.ActionManager.Execute(
                ExternalToolsUtility.DEVICE_MANAGER
            );
        }

        /// <summary>
        /// The designer container is released only on explicit disposal; the base class then
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The outer one-column table stacks the icon-and-name row, the message and the link row.
        /// The link row is anchored to no edge, so it stays centered in its cell. Layout stays
        /// suspended until every child is configured, so sizes settle in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new DoubleBufferedTableLayoutPanel();
            tableLayoutPanel2 = new DoubleBufferedTableLayoutPanel();
            deviceIcon = new PictureBox();
            linkLayoutPanel = new DoubleBufferedTableLayoutPanel();
            linkImage = new PictureBox();
            deviceNameLabel = new SmartLabel();
            alertMessageLabel = new SmartLabel();
            linkLabel = new SmartLinkLabel();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(deviceIcon)).BeginInit();
            linkLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(linkImage)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(alertMessageLabel, 0, 1);
            tableLayoutPanel1.Controls.Add(linkLayoutPanel, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = (string)bs.ccg();
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(425, 125);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(deviceNameLabel, 1, 0);
            tableLayoutPanel2.Controls.Add(deviceIcon, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = (string)bs.ciq();
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 54F));
            tableLayoutPanel2.Size = new System.Drawing.Size(419, 54);
            tableLayoutPanel2.TabIndex = 2;
            // 
            // deviceIcon
            // 
            deviceIcon.Location = new System.Drawing.Point(3, 3);
            deviceIcon.Name = (string)bs.cwa();
            deviceIcon.Size = new System.Drawing.Size(48, 48);
            deviceIcon.TabIndex = 0;
            deviceIcon.TabStop = false;
            // 
            // linkLayoutPanel
            // 
            linkLayoutPanel.Anchor = AnchorStyles.None;
            linkLayoutPanel.AutoSize = true;
            linkLayoutPanel.ColumnCount = 2;
            linkLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            linkLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            linkLayoutPanel.Controls.Add(linkImage, 0, 0);
            linkLayoutPanel.Controls.Add(linkLabel, 1, 0);
            linkLayoutPanel.Location = new System.Drawing.Point(166, 83);
            linkLayoutPanel.Name = (string)bs.cvt();
            linkLayoutPanel.RowCount = 1;
            linkLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            linkLayoutPanel.Size = new System.Drawing.Size(93, 38);
            linkLayoutPanel.TabIndex = 3;
            // 
            // linkImage
            // 
            linkImage.Cursor = System.Windows.Forms.Cursors.Hand;
            linkImage.Location = new System.Drawing.Point(3, 3);
            linkImage.Name = (string)bs.cvu();
            linkImage.Size = new System.Drawing.Size(32, 32);
            linkImage.TabIndex = 0;
            linkImage.TabStop = false;
            linkImage.Click += new EventHandler(deviceManager_Click);
            // 
            // deviceNameLabel
            // 
            deviceNameLabel.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
            deviceNameLabel.AutoSizeVertical = true;
            deviceNameLabel.Location = new System.Drawing.Point(57, 20);
            deviceNameLabel.Name = (string)bs.cwb();
            deviceNameLabel.Size = new System.Drawing.Size(359, 13);
            deviceNameLabel.TabIndex = 1;
            deviceNameLabel.Text = (string)bs.cwb();
            deviceNameLabel.ToolTipText = "";
            // 
            // alertMessageLabel
            // 
            alertMessageLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            alertMessageLabel.AutoSizeVertical = true;
            alertMessageLabel.Location = new System.Drawing.Point(3, 63);
            alertMessageLabel.Margin = new Padding(3);
            alertMessageLabel.Name = (string)bs.cwc();
            alertMessageLabel.Size = new System.Drawing.Size(419, 13);
            alertMessageLabel.TabIndex = 1;
            alertMessageLabel.Text = (string)bs.cwc();
            alertMessageLabel.ToolTipText = "";
            // 
            // linkLabel
            // 
            linkLabel.Anchor = AnchorStyles.Left;
            linkLabel.AutoSize = true;
            linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabel.Location = new System.Drawing.Point(41, 12);
            linkLabel.Name = (string)bs.cvv();
            linkLabel.Size = new System.Drawing.Size(49, 13);
            linkLabel.TabIndex = 1;
            linkLabel.TabStop = true;
            linkLabel.Text = (string)bs.cvv();
            linkLabel.ToolTipText = "";
            linkLabel.Click += new EventHandler(deviceManager_Click);
            // 
            // DeviceAlertControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoSize = true;
            Controls.Add(tableLayoutPanel1);
            Name = (string)bs.cwd();
            Size = new System.Drawing.Size(425, 125);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(deviceIcon)).EndInit();
            linkLayoutPanel.ResumeLayout(false);
            linkLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(linkImage)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel1;
        private PictureBox deviceIcon;
        private SmartLabel deviceNameLabel;
        private SmartLabel alertMessageLabel;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel2;
        private DoubleBufferedTableLayoutPanel linkLayoutPanel;
        private PictureBox linkImage;
        private SmartLinkLabel linkLabel;
    }
}
