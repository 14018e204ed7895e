/*
 * Builds a small panel with an image, a bold title and a vertical list of clickable links, where
 * each link carries an IAction that runs through the main controller's action manager when
 * clicked. The static factory fills one of the six preset panels named by Type, choosing the
 * image, the title and the links for it. For the hard-drive panel it also asks the device layer
 * which test action fits the machine. Links are stacked in a one-column table whose last row is a
 * percent row that soaks up the leftover height, so each new link takes over that row and a fresh
 * filler row is added below it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.models.properties;
using asapi;
using meldanix.models.externaltools;
using meldanix.helpers.externalinterfaces;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers;
using meldanix.models.script.conditionalscripts;
using meldanix.controllers.actions.utility;

namespace meldanix.views.pages.diagnosticsandtools
{
    public class ImageAndLinksControl : UserControl
    {
        /// <summary>
        /// Selects the preset built by GetImageAndLinkControlOfType; a value outside these six
        /// falls to the default case and yields a control with no image, no links and the designer
        /// title "Title".
        /// </summary>
        public enum Type
        {
            HardDrive = 0,
            TestHardware = 1,
            Reports = 2,
            Help = 3,
            Troubleshooting = 4,
            AdditionalTools = 5,
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox imagePictureBox;
        private SmartLabel titleLabel;
        private DoubleBufferedTableLayoutPanel tablePanel;

        /// <summary>
        /// Returns null when no hard drive is found, which makes the caller leave the test link
        /// out. Otherwise it returns a device-choice page when there is more than one drive, a
        /// confirmation page for the cached specification when one exists, or a confirmation page
        /// for a script it builds itself.
        /// </summary>
        private static IAction GetAppropriateTestHardDriveAction()
        {
            Device device = asapicsharp.firstDevice(DeviceCapability.HardDrive());

            if (device == null)
                return null;

            // A second hard drive means no single device can be picked, so the user is sent to the
            // device page for the whole capability instead.
            if (asapicsharp.nextDevice() != null)
                return new ShowDevicePage(DeviceCapability.HardDrive());

            // Look up a script specification for the device
            ScriptSpecification specification =
                ScriptSpecificationCache.Instance.GetSpecificationByDevice(device);

            if (specification != null)
                return new ShowScriptConfirmationPage(specification, device, null);

            // fall back to a script running every test of the device
            Script script = new Script();

            // Appends one TestRunSpec per test in the order the device reports them; a device with
            // no tests still yields a confirmation page, but for an empty script.
            Test test = device.firstTest();
            while (test != null)
            {
                script.append(new TestRunSpec(device, test));
                test = device.nextTest();
            }

            return new ShowScriptConfirmationPage(script, device, null);
        }

        /// <summary>
        /// Each case sets the image and title first and then adds links in display order, since
        /// AddSmartActionLink always places a link in the next row down.
        /// </summary>
        public static ImageAndLinksControl GetImageAndLinkControlOfType(Type type)
        {
            ImageAndLinksControl ctrl = new ImageAndLinksControl();

            switch (type)
            {
                case Type.AdditionalTools:
                    {
                        ctrl.Image = ImageManager.GetImage(pcat.HD_ICON_LINK_URL);
                        ctrl.Title = Localization.GetString(pcat.IDS_ADDITIONAL_TOOLS);

                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_DEVICE_MANAGER), ExternalToolsUtility.DEVICE_MANAGER);
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_CONTROL_PANEL), ExternalToolsUtility.CONTROL_PANEL);
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_MORE_ELIPSES), new ShowMoreAdditionalToolsPage());
                        break;
                    }
                case Type.HardDrive:
                    {
                        ctrl.Image = ImageManager.GetImage(pcat.TH_ICON_LINK_URL);
                        ctrl.Title = Localization.GetString(pcat.IDS_HARD_DRIVE);

                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_DISK_UTILITY_APP), new ShowDiskUtilityAppPage());
                        
                        // Unlike a null action passed to AddSmartActionLink, which leaves a
                        // disabled link, a null result here drops the link entirely, so the panel
                        // shows two links instead of three.
                        IAction action = GetAppropriateTestHardDriveAction();
                        if (action != null)
                            ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_TEST_HARD_DRIVE), action);

                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_DISK_DEFRAG), ExternalToolsUtility.DiskDefragmentationGui);
                        break;
                    }

                case Type.Help:
                    {
                        ctrl.Image = ImageManager.GetImage(pcat.DI_ICON_LINK_URL);
                        ctrl.Title = Localization.GetString(pcat.IDS_GET_HELP);

                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_FORUMS), new RunExternalToolAction(AppSetting.URL_FORUMS.StringValue));
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_PC_SUPPORT_AND_DOWNLOADS), new RunExternalToolAction(AppSetting.URL_SUPPORT_AND_DOWNLOADS.StringValue));
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_MORE_ELIPSES), new ShowMoreHelpPage());
                        break;
                    }

                case Type.Reports:
                    {
                        ctrl.Image = ImageManager.GetImage(pcat.RE_ICON_LINK_URL);
                        ctrl.Title = Localization.GetString(pcat.IDS_REPORTS);

                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_SYSTEM_INFORMATION), new ShowSystemInformationPage());
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_SCAN_HISTORY), new ShowScanHistoryReportPage());
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_DIAGNOSTIC_HISTORY_AND_CONFIGURATION_HISTORY), new ShowPerformanceAndConfigurationHistoryPage());
                        break;
                    }
                case Type.TestHardware:
                    {
                        ctrl.Image = ImageManager.GetImage(pcat.TH_ICON_LINK_URL);
                        ctrl.Title = Localization.GetString(pcat.IDS_SYSTEM_TOOLS);

                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_TEST_HARDWARE), new ShowDiagnosticPage());

                        // The bootable-media link appears only when the main page style setting is
                        // system_tools; in other styles this panel has two links.
                        if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools)
                        {
                            ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_CREATE_BOOTABLE_MEDIA), new LaunchWebPage(AppSetting.CREATE_BOOTABLE_MEDIA_LINK.StringValue));
                        }

                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_CARE_CENTER_SCAN), new ShowCareCenterRunScriptPage());
                        break;
                    }

                case Type.Troubleshooting:
                    {
                        ctrl.Image = ImageManager.GetImage(pcat.TR_ICON_LINK_URL);
                        ctrl.Title = Localization.GetString(pcat.IDS_TROUBLESHOOTING);

                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_FIND_SOLUTIONS_TO_PROBLEMS), new ShowScriptletSolutionPage(pcat.SOL_WARNINGS));
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_LEARN_ABOUT_BOOTUP_PROBLEMS), new ShowScriptletSolutionPage(pcat.SOL_BOOTUP));
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_TEST_LAN), new ShowNetworkAppPage());
                        ctrl.AddSmartActionLink(Localization.GetString(pcat.IDS_MORE_ELIPSES), new ShowScriptletSolutionPage(pcat.SOL_ALLSOLUTIONS));
                        break;
                    }
                // Leaves the control exactly as the constructor made it.
                default:
                    {
                        break;
                    }
            }

            return ctrl;
        }

        /// <summary>
        /// The 3-pixel bottom margin spaces the title from the first link below it.
        /// </summary>
        public ImageAndLinksControl()
        {
            InitializeComponent();

            titleLabel.Margin = new Padding(0, 0, 0, 3);
            titleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
        }

        /// <summary>
        /// Write-only; it just forwards the value to the picture box.
        /// </summary>
        public Image Image
        {
            set { imagePictureBox.Image = value; }
        }

        public string Title
        {
            set { titleLabel.Text = value; }
        }

        /// <summary>
        /// Worked trace: the designer starts with RowCount 3 (image in row 0, title in row 1,
        /// filler percent row 2). The first call switches row 2 to AutoSize, puts the link there,
        /// raises RowCount to 4 and appends a percent row as row 3. The next link then lands in row
        /// 3, and so on.
        /// </summary>
        public void AddSmartActionLink(string text, IAction action)
        {
            SmartLinkLabel link = new SmartLinkLabel();
            link.Text = text;
            link.Tag = action;
            link.AutoSize = true;
            link.Margin = new Padding(10, 0, 1, 1);
            link.SmartFont = link.SmartFont.SetSmartFontSize(SmartFontSize.Small_1);

            // Set the event handler
            link.LinkClicked += new LinkLabelLinkClickedEventHandler(actionLink_LinkClicked);

            // increate the number of rows
            // Hack()-> To adjust for the last row being a 99% row that expands to fit the remaining space
            tablePanel.RowStyles[tablePanel.RowCount - 1] = new RowStyle(SizeType.AutoSize);

            // Must come before RowCount is raised, because RowCount - 1 here is still the old
            // filler row that was just switched to AutoSize.
            tablePanel.Controls.Add(link, 0, tablePanel.RowCount - 1);

            // RowCount and RowStyles grow together, so index RowCount - 1 in the next call always
            // points at this new filler row.
            tablePanel.RowCount = tablePanel.RowCount + 1;
            tablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 99F));

            // The link is still added so it keeps its place in the list, but a null action leaves
            // it disabled.
            if (action == null)
                link.Enabled = false;
        }

        /// <summary>
        /// The cast relies on the handler being attached only to links made by AddSmartActionLink,
        /// whose Tag holds an IAction or null.
        /// </summary>
        private void actionLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Get the action
            SmartLinkLabel link = (SmartLinkLabel)sender;
            IAction action = (IAction)link.Tag;

            // Execute it
            if (action != null)
                MainController.Instance.ActionManager.Execute(action);
        }

        /// <summary>
        /// The components container is passed to the table panel's constructor, so disposing the
        /// container disposes whatever registered with it.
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
        /// Fixed layout at 288 by 219 pixels with AutoScaleMode set to None, so the control is not
        /// rescaled for font or DPI. Row 2 is the 100-percent filler row that AddSmartActionLink
        /// reuses for the first link.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tablePanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.titleLabel = new SmartLabel();
            this.imagePictureBox = new System.Windows.Forms.PictureBox();
            this.tablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel
            // 
            this.tablePanel.ColumnCount = 1;
            this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanel.Controls.Add(this.titleLabel, 0, 1);
            this.tablePanel.Controls.Add(this.imagePictureBox, 0, 0);
            this.tablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel.Location = new System.Drawing.Point(0, 0);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.RowCount = 3;
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanel.Size = new System.Drawing.Size(288, 219);
            this.tablePanel.TabIndex = 2;
            // 
            // titleLabel
            // 
            this.titleLabel.ApplyDialogStyle = true;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(3, 93);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(35, 17);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Title";
            // 
            // imagePictureBox
            // 
            this.imagePictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imagePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imagePictureBox.Location = new System.Drawing.Point(10, 3);
            this.imagePictureBox.Name = "imagePictureBox";
            this.imagePictureBox.Size = new System.Drawing.Size(267, 87);
            this.imagePictureBox.TabIndex = 0;
            this.imagePictureBox.TabStop = false;
            // 
            // ImageAndLinksControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tablePanel);
            this.Name = "ImageAndLinksControl";
            this.Size = new System.Drawing.Size(288, 219);
            this.tablePanel.ResumeLayout(false);
            this.tablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
