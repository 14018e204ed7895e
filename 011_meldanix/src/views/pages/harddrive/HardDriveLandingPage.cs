/*
 * Builds the hard-drive landing page as one table of rows: a localized description, a 20-pixel
 * spacer, a scrolling list with one row per hard drive found through asapicsharp, and a
 * disc-burner row whose content depends on a registry value. The constructor must create the table
 * before filling it, and the table is placed in ContentPanel only after every row is added. Each
 * device row keeps its Device in the Tag of its button and test-details link. The click handlers
 * read that Device back, look up a ScriptSpecification, and then either show a confirmation page
 * or build and run a single-pass Script.
 */
using Microsoft.Win32;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.conditionalscripts;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.sysinfo;
using meldanix.views.pages.testing.scriptconfirmation;
using System;
using System.Windows.Forms;
using asapi;

namespace meldanix.views.pages.harddrive
{
    public partial class HardDriveLandingPage : CareCenterPage
    {
        /// <summary>
        /// Single-column table that holds every row of the page; each Add* method appends to it, so
        /// it must exist before any of them runs.
        /// </summary>
        private DoubleBufferedTableLayoutPanel mainTable;
        private System.ComponentModel.IContainer components;

        //***********************************************************
        #region Constructor

        public HardDriveLandingPage()
        {
            InitializeComponent();

            // Must come before SetMainTableData, whose methods all dereference mainTable.
            this.CreateMainTable();

            this.SetWaterMark();

            this.SetMainTableData();
        }

        private void CreateMainTable()
        {
            this.mainTable = new DoubleBufferedTableLayoutPanel();
            this.mainTable.Padding = new Padding(20);
            this.mainTable.Dock = DockStyle.Fill;
            // Transparent so the watermark set on ContentPanel stays visible behind the rows.
            this.mainTable.BackColor = System.Drawing.Color.Transparent;
        }

        private void SetMainTableData()
        {
            // Call order fixes row order: row 0 description, row 1 spacer, row 2 device list, row
            // 3 burner row.
            this.AddDescription();
            this.AddBlankRow(20);
            this.AddDevices();
            this.AddInstallationLinks();
            // The filled table is added last, so ContentPanel receives it in its final state.
            this.ContentPanel.Controls.Add(this.mainTable);
        }
        #endregion


        //***********************************************************
        #region Main Panel

        private void AddDescription()
        {
            SmartLabel label = new SmartLabel();
            label.Name = ResourceTextIdentifiers.HardDrive_AdditionalInfo;
            // Anchoring to both sides stretches the label to the column width.
            label.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label.AutoSizeVertical = true;
            label.Text = Localization.GetString(ResourceTextIdentifiers.HardDrive_AddtionalInformation_Original_CareCenterHardDriveInfo);
            // Every row added here pairs one RowStyle with one RowCount increment, which keeps
            // style indexes aligned with row indexes. The post-increment places the control at the
            // old count; for example, 0 becomes the row index and RowCount becomes 1.
            this.mainTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            this.mainTable.Controls.Add(label, 0, this.mainTable.RowCount++);
        }

        private void AddBlankRow(int pixels)
        {
            // Reserves an empty fixed-height row; bumping RowCount makes the next added control
            // land below it.
            this.mainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, pixels));
            this.mainTable.RowCount = this.mainTable.RowCount + 1;
        }
        #endregion



        //***********************************************************
        #region Installation Panel

        private void AddInstallationLinks()
        {
            // Registry.GetValue returns the supplied "" when the value name is missing and null
            // when the key is missing. A non-string value would make the cast throw.
            String displayString = (String)Microsoft.Win32.Registry.GetValue(ApplicationConstants.DISK_UTILITY_REGKEY, ApplicationConstants.BURNER_APP, "");
            // Only an exact match with BURNER_MSI selects the reduced row; a null, empty or
            // different value falls through to the install row.
            if (!System.String.IsNullOrEmpty(displayString) && (displayString == ApplicationConstants.BURNER_MSI))
            {
                AddUinstallOptions();
            }
            else
            {
                AddInstallOptions();
            }
        }

        #region  Install Options

        /// <summary>
        /// Builds a four-column row in column order: icon, a stacked title and details, the burner
        /// image, and the create-disc link.
        /// </summary>
        private void AddInstallOptions()
        {
            DynamicPictureBox iconBox = new DynamicPictureBox();
            iconBox.Name = ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_IconBox;
            iconBox.Image = ImageManager.GetImage64(ImageManager.GENERIC_CE2_ICON);
            iconBox.Size = new System.Drawing.Size(64, 64);

            SmartLabel titleLabel = new SmartLabel();
            titleLabel.Name = ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_TitleLabel;
            // The title and details texts both fill PARAM_DESCRIPTION in their templates with the
            // localized burner name.
            titleLabel.Text = Localization.GetString(ResourceTextIdentifiers.CommonControls_URLInformation_Text, new Params(Params.PARAM_DESCRIPTION, Localization.GetString(ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_BurnerName)));
            titleLabel.AutoSize = true;
            titleLabel.Dock = DockStyle.Fill;

            SmartLinkLabel detailsLabel = new SmartLinkLabel();

            detailsLabel.Text = Localization.GetString(ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_DetailsLabel, new Params(Params.PARAM_DESCRIPTION, Localization.GetString(ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_BurnerName)));
            detailsLabel.Dock = DockStyle.Fill;
            detailsLabel.AutoSize = true;

            // The URL is read into a local, which the click lambda then captures.
            var url = ApplicationConstants.GET_TORRITIX_CE2_INFO_URL;
            // The link does not open the page directly; it hands a LaunchWebPage action to the
            // shared ActionManager.
            detailsLabel.LinkClicked += (o, b) => MainController.Instance.ActionManager.Execute(new LaunchWebPage(url));

            DynamicPictureBox hardDriveImage = new DynamicPictureBox();
            hardDriveImage.Name = ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_DriveImage;
            hardDriveImage.Image = ImageManager.GetImage64(ImageManager.TORRITIX_DVD_BURNER);

            var v = new SmartLinkLabel();
            v.Text = Localization.GetString(ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_CreateDVDLabel);
            v.Dock = DockStyle.Fill;
            v.AutoSize = true;

            // Runs the shared CREATE_BOOTABLE_CD action; AddUinstallOptions attaches the same
            // handler to its own link.
            v.LinkClicked += (o, b) => MainController.Instance.ActionManager.Execute(ExternalToolsUtility.CREATE_BOOTABLE_CD);

            var contentTable = new DoubleBufferedTableLayoutPanel();
            contentTable.Name = ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_ContentTable;
            contentTable.Dock = DockStyle.Fill;
            contentTable.AutoSize = true;

            var labelTable = new DoubleBufferedTableLayoutPanel();
            labelTable.Name = ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_LabelTable;
            labelTable.Dock = DockStyle.Fill;
            labelTable.AutoSize = true;

            labelTable.Controls.Add(titleLabel);
            labelTable.Controls.Add(detailsLabel);

            // Explicit cells keep the four parts in a single row, at columns 0 to 3.
            contentTable.Controls.Add(iconBox, 0, 0);
            contentTable.Controls.Add(labelTable, 1, 0);
            contentTable.Controls.Add(hardDriveImage, 2, 0);
            contentTable.Controls.Add(v, 3, 0);

            this.mainTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // Appended after the device list, so this is the last row of mainTable.
            this.mainTable.Controls.Add(contentTable, 0, this.mainTable.RowCount++);
        }

        /// <summary>
        /// The burner is installed: its row keeps only the burner image and the bootable-disc link.
        /// </summary>
        private void AddUinstallOptions()
        {
            DynamicPictureBox hardDriveImage = new DynamicPictureBox();
            hardDriveImage.Name = ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_DriveImage;
            hardDriveImage.Image = ImageManager.GetImage64(ImageManager.TORRITIX_DVD_BURNER);

            var v = new SmartLinkLabel();
            v.Text = Localization.GetString(ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_CreateDVDLabel);
            v.Dock = DockStyle.Fill;
            v.AutoSize = true;
            v.LinkClicked += (o, b) => MainController.Instance.ActionManager.Execute(ExternalToolsUtility.CREATE_BOOTABLE_CD);

            var contentTable = new DoubleBufferedTableLayoutPanel();
            contentTable.Name = ResourceTextIdentifiers.HardDrive_InstallBurnerDVD_ContentTable;
            contentTable.Dock = DockStyle.Fill;
            contentTable.AutoSize = true;
            // Only two columns here, image then link, with no icon or description.
            contentTable.Controls.Add(hardDriveImage, 0, 0);
            contentTable.Controls.Add(v, 1, 0);

            this.mainTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.mainTable.Controls.Add(contentTable, 0, this.mainTable.RowCount++);
        }

        private void LaunchURL()
        {
            throw new Exception(Resources.ExceptionTextResources.ERROR_NOT_YET_IMPLEMENTED);
        }
        #endregion
        #endregion
        


        //***********************************************************
        #region Exit

        private void ExitApplication()
        {
            // The asapicsharp connection is closed before the relaunch and exit actions are
            // queued.
            asapicsharp.closeConnection(true);

            // Executes a relaunch action configured from registry settings, then an ExitAction
            // with false.
            MainController.Instance.ActionManager.Execute(new LaunchUINoMultipleInstanceCheckAction(LaunchUINoMultipleInstanceCheckAction.LaunchConfiguration.UseRegistrySettings));
            MainController.Instance.ActionManager.Execute(new ExitAction(false));
        }
        #endregion


        //***********************************************************
        #region Devices

        private string GetDeviceNameForDevice(Device d)
        {
            // Starts from the device name. If the DESCRIPTIVE_NAME property exists, the result
            // becomes name + DEVICE_NAMED + that property's text; otherwise it is just the name.
            string result = d.name();

            DeviceProperty prop = d.property(ApplicationConstants.DESCRIPTIVE_NAME);

            if(prop != null)
            {
                result = result + ApplicationConstants.DEVICE_NAMED + prop.value().toString();
            }

            return result;
        }

        private void AddDevices()
        {
            // The outer panel provides scrolling, while the inner table docks to its top and grows
            // with its rows.
            DoubleBufferedPanel allDevicesPanel = new DoubleBufferedPanel();
            allDevicesPanel.AutoScroll = true;
            allDevicesPanel.Margin = new System.Windows.Forms.Padding(0);
            allDevicesPanel.Dock = DockStyle.Fill;

            DoubleBufferedTableLayoutPanel cellAlignmentPanel = new DoubleBufferedTableLayoutPanel();
            cellAlignmentPanel.Dock = DockStyle.Top;
            cellAlignmentPanel.BackColor = System.Drawing.Color.Transparent;
            cellAlignmentPanel.AutoSize = true;
            cellAlignmentPanel.Margin = new System.Windows.Forms.Padding(0);

            // nextDevice takes no argument, so the loop depends on the enumeration position set by
            // firstDevice with the HardDrive capability. It stops at the first null, and with no
            // drives the inner table stays empty but is still added.
            Device d = asapicsharp.firstDevice(DeviceCapability.HardDrive());
            while (d != null)
            {
                // The Tags and the info-link closure hold devicecopy. It is declared inside the
                // loop, so each row captures its own instance rather than d, which nextDevice
                // reassigns.
                Device devicecopy = new Device(d);
                SmartButton testButton = new SmartButton();
                testButton.Text = Localization.GetString(ResourceTextIdentifiers.HardDrive_DeviceList_TestButton);
                // The handlers get their device back from Tag, which is why the button and the
                // test-details link carry devicecopy.
                testButton.Click += new EventHandler(btnTest_Click);
                testButton.Tag = devicecopy;

                SmartLabel deviceName = new SmartLabel();
                deviceName.AutoSize = true;
                deviceName.Dock = DockStyle.Fill;
                deviceName.Text = this.GetDeviceNameForDevice(devicecopy);
                deviceName.Padding = new Padding(0);
                deviceName.Margin = new Padding(0);

                SmartLinkLabel testDetails = new SmartLinkLabel();
                testDetails.Text = Localization.GetString(ResourceTextIdentifiers.HardDrive_DeviceList_TestDetailsLink);
                testDetails.Dock = DockStyle.Fill;
                testDetails.AutoSize = true;
                testDetails.Padding = new Padding(0);
                testDetails.Margin = new Padding(0);
                testDetails.Tag = devicecopy;
                testDetails.LinkClicked += new LinkLabelLinkClickedEventHandler(testDetails_LinkClicked);

                SmartLinkLabel deviceInfo = new SmartLinkLabel();
                deviceInfo.Text = Localization.GetString(ResourceTextIdentifiers.HardDrive_DeviceList_InfoLink);
                deviceInfo.Dock = DockStyle.Fill;
                deviceInfo.AutoSize = true;
                deviceInfo.Padding = new Padding(0);
                deviceInfo.Margin = new Padding(0);
                // Opens a modal DeviceInfoDialog for this row's device only.
                deviceInfo.LinkClicked += new LinkLabelLinkClickedEventHandler((o, b) =>
                    {
                        DeviceInfoDialog result = new DeviceInfoDialog(devicecopy);
                        result.ShowDialog();
                    });

                TableLayoutPanel linkPanel = new DoubleBufferedTableLayoutPanel();
                linkPanel.Dock = DockStyle.Fill;
                linkPanel.AutoSize = true;

                // Row layout: the button in column 0 and the details panel in column 1. The
                // details panel holds the name in row 0 and, in row 1, the test-details and info
                // links side by side.
                linkPanel.Controls.Add(testButton, 0, 0);

                TableLayoutPanel deviceDetailsPanel = new DoubleBufferedTableLayoutPanel();
                deviceDetailsPanel.Dock = DockStyle.Fill;
                deviceDetailsPanel.AutoSize = true;
                deviceDetailsPanel.Padding = new Padding(0);
                deviceDetailsPanel.Margin = new Padding(0);

                linkPanel.Controls.Add(deviceDetailsPanel, 1, 0);

                TableLayoutPanel detailsLinksPanel = new DoubleBufferedTableLayoutPanel();
                detailsLinksPanel.AutoSize = true;
                detailsLinksPanel.Dock = DockStyle.Fill;
                detailsLinksPanel.Padding = new Padding(0);
                detailsLinksPanel.Margin = new Padding(0);

                detailsLinksPanel.Controls.Add(testDetails, 0, 0);
                detailsLinksPanel.Controls.Add(deviceInfo, 1, 0);

                deviceDetailsPanel.Controls.Add(deviceName, 0, 0);
                deviceDetailsPanel.Controls.Add(detailsLinksPanel, 0, 1);

                // The 20-pixel bottom padding separates consecutive device rows.
                linkPanel.Padding = new Padding(3, 3, 3, 20);

                cellAlignmentPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                // Uses the same pattern of adding a RowStyle and post-incrementing RowCount as
                // mainTable, giving one auto-sized row per device.
                cellAlignmentPanel.Controls.Add(linkPanel, 0, cellAlignmentPanel.RowCount++);

                d = asapicsharp.nextDevice();
            }

            allDevicesPanel.Controls.Add(cellAlignmentPanel);
            // Set once from the built list's preferred size, so scrollbars appear when the list is
            // larger than the visible area.
            allDevicesPanel.AutoScrollMinSize = cellAlignmentPanel.PreferredSize;

            // This is the only percent-sized row in mainTable, so the device list takes the height
            // left after the auto-sized and fixed rows.
            this.mainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            this.mainTable.Controls.Add(allDevicesPanel, 0, this.mainTable.RowCount++);
        }

        private void testDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The cast assumes the sender is a SmartLinkLabel tagged with a Device, as set up in
            // AddDevices.
            Device d = (Device)((SmartLinkLabel)sender).Tag;
            ScriptSpecification spec = ScriptSpecificationCache.Instance.GetSpecificationByDevice(d);
            // With no specification for the device, the click does nothing.
            if (spec != null)
            {
                // Passes the specification and device, with null as the third argument.
                MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(spec, d, null));
            }
        }

        public void btnTest_Click(object sender, EventArgs e)
        {
            // Like the link handler, this expects a SmartButton whose Tag is the Device.
            Device d = (Device)((SmartButton)sender).Tag;

            var script = new Script();
            // The pass count is forced to 1 here, whatever the specification holds.
            script.setPasses(1);

            ScriptSpecification spec = ScriptSpecificationCache.Instance.GetSpecificationByDevice(d);
            if (spec == null)
            {
                // A missing specification returns before any page is shown, so the new Script is
                // discarded.
                return;
            }
            // The control is created only to obtain its Script, which is then copied; it is never
            // added to the page.
            var specificationControl = new ScriptSpecificationControl(spec, d);
            script.setDescription(specificationControl.Script.description());
            script.setName(specificationControl.Script.name());

            // The three loops copy halt-on results, halt-on-all-except results and test run specs
            // in index order, so the test sequence keeps the specification's order.
            for (uint i = 0; i < specificationControl.Script.haltOnResultCount(); i++)
            {
                script.addHaltOnResult(specificationControl.Script.haltOnResultAtIndex(i));
            }

            for (uint i = 0; i < specificationControl.Script.haltOnAllResultsExceptCount(); i++)
            {
                script.addHaltOnAllResultsExcept(specificationControl.Script.haltOnAllResultsExceptAtIndex(i));
            }

            for (uint i = 0; i < specificationControl.Script.testRunSpecCount(); i++)
            {
                script.append(specificationControl.Script.testRunSpecAtIndex(i));
            }

            // The running page receives the copied script paired with the same device.
            MainController.Instance.ActionManager.Execute(new ShowScriptRunningPage(new UIScriptContainer(script, d)));
        }
        #endregion

        #region design
        private void SetWaterMark()
        {
            this.ContentPanel.BackgroundImage = ImageManager.GetImage(ImageManager.HD_WATERMARK);
            // Centered so the watermark is drawn once in the middle rather than tiled.
            this.ContentPanel.BackgroundImageLayout = ImageLayout.Center;
        }
        #endregion

        #region Required Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, while the base
            // class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // HardDriveLandingPage
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = ResourceTextIdentifiers.HardDrive_HardDriveLandingPage;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
