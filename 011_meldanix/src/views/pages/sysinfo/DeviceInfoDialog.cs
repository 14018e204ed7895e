/*
 * Shows one device's system information in a form with a summary tab and a detailed tab, and saves
 * the selected tab's content to a file. The constructor fills each tab by running a
 * DeviceSysinfoIterator over the device with a DeviceSysinfoUIHandler that writes into a
 * DeviceSysinfoTable. The third iterator argument is true for the summary and false for the
 * detailed view. Saving runs a new iterator over the same device with a file formatter in place of
 * the table, so the file is built from the device again rather than copied from the on-screen
 * rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Resources;
using meldanix.helpers;
using meldanix.models.properties;
using meldanix.models.device;
using meldanix.views.custom.utilities;
using meldanix.views.custom.formatters;
using meldanix.views.custom.controls;
using asapi;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.pages.sysinfo
{
    using DateTime = System.DateTime;
    using MessageBox = System.Windows.Forms.MessageBox;
    public class DeviceInfoDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public DeviceInfoDialog(asapi.Device device)
        {
            // 
            // Required for Windows Form Designer support
            // 
            InitializeComponent();

            // Kept in a field because saveButton_Click iterates over the device again when writing
            // a file.
            this.device = device;

            this.Text = Localization.GetString("DeviceInfo") + " " + device.name();

            this.Font = SmartFont.DefaultFont;

            saveButton.Text = Localization.GetString("Save");
            closeButton.Text = Localization.GetString("Close");
            detailedTabPage.Text = Localization.GetString("Detailed");
            summaryTabPage.Text = Localization.GetString("Summary");

            // In touch style each button grows by 10 pixels and moves up by 10, so its bottom edge
            // stays put. The tab control loses the same 10 pixels so it does not run into the
            // taller buttons.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue <PageStyle>() == PageStyle.touch)
            {
                saveButton.Height += 10; closeButton.Height += 10;
                saveButton.Top -= 10; closeButton.Top -= 10;

                deviceInfoLevelTab.ItemSize = new Size(deviceInfoLevelTab.ItemSize.Width, 33);

                deviceInfoLevelTab.Height -= 10;
            }

            deviceInfoLevelTab.Font = SmartFont.DefaultFont;

            //DEVICE DETAILED
            DeviceSysinfoTable deviceSystemInfoTable =
                new DeviceSysinfoTable(device.description(), device.deviceType().iconName());
            DeviceSysinfoUIHandler systemInfoHandle = new DeviceSysinfoUIHandler(deviceSystemInfoTable);
            DeviceSysinfoIterator systemInfoIteration = new DeviceSysinfoIterator(device, systemInfoHandle, false, true);
           
            // The iteration sits between the suspend and resume calls so the rows the handler adds
            // are laid out together. Resume must come after Start.
            deviceSystemInfoTable.SuspendPropertyTableLayout();
            systemInfoIteration.Start();
            deviceSystemInfoTable.ResumePropertyTableLayout();
            
            detailedScrollingPanel.Controls.Add(deviceSystemInfoTable);

            // The scroll minimum is read only after the table is filled, so it reflects the
            // table's size with all its rows.
            detailedScrollingPanel.AutoScrollMinSize = deviceSystemInfoTable.Size;

            // The table is matched to the panel's width and anchored left and right, so it
            // stretches horizontally with the panel while its height stays as filled.
            deviceSystemInfoTable.Width = detailedScrollingPanel.Width;

            deviceSystemInfoTable.Anchor =
                AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            deviceSystemInfoTable.BoldKeys = false;

            // DEVICE SUMMARY
            DeviceSysinfoTable summarySystemInfoTable =
                new DeviceSysinfoTable(device.description(), device.deviceType().iconName());
            DeviceSysinfoUIHandler summarySystemInfoHandle = new DeviceSysinfoUIHandler(summarySystemInfoTable);
            // Passing true here gives the summary level. The detailed table above passes false,
            // and saveButton_Click follows the same mapping.
            DeviceSysinfoIterator summarySystemInfoIteration = new DeviceSysinfoIterator(device, summarySystemInfoHandle, true, true);
            
            summarySystemInfoTable.SuspendPropertyTableLayout();
            summarySystemInfoIteration.Start();
            summarySystemInfoTable.ResumePropertyTableLayout();
            
            summaryScrollingPanel.Controls.Add(summarySystemInfoTable);
            summaryScrollingPanel.AutoScrollMinSize = summarySystemInfoTable.Size;

            summarySystemInfoTable.Width = summaryScrollingPanel.Width;

            summarySystemInfoTable.Anchor =
                AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            summarySystemInfoTable.BoldKeys = false;
            
            // The save button's state is set only here at construction. While the dialog is open,
            // calling the public CanSave again is the only way to refresh it.
            CanSave(); 

            custom.utilities.DialogStyle.DialogStyleUtility.SetDialogStyleRec(this, true);
            MouseHook.HookRec(this);

            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            // Only RTL languages force RightToLeft to Yes; otherwise the form keeps its current
            // value.
            RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : RightToLeft;
            RightToLeftLayout = Localization.IsRTLLanguage;
        }

        /// <summary>
        /// The location comes either from the desktop autosave setting or from a SaveFileDialog. In
        /// both cases the name is the selected tab's label plus Const.INFO and the device name.
        /// Every character matched by Const.RegexPathPattern, filled with the invalid file-name
        /// characters, is replaced with Const.UNDERSCORE.
        /// </summary>
        private void saveButton_Click(object sender, System.EventArgs e)
        {
            string saveLocation = "";
            char[] invalid = System.IO.Path.GetInvalidFileNameChars();

            if (AppSetting.AUTOSAVE_FILE_LOCATION.StringValue == Const.AUTOSAVE_REPORT_FILE_LOCATION_DESKTOP)
            {
                // The autosave path is formatted with the desktop folder, the name, and the
                // current time. Any extension therefore comes from
                // Const.DefaultReportFileSaveLocation, and that extension decides the formatter
                // below.
                saveLocation = String.Format(
                    Const.DefaultReportFileSaveLocation,
                    Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                    ((deviceInfoLevelTab.SelectedTab == detailedTabPage) ? Localization.GetString("Detailed") : Localization.GetString("Summary"))
                        + Const.INFO + Regex.Replace(device.name(), String.Format(Const.RegexPathPattern, new string(invalid)), Const.UNDERSCORE),
                    DateTime.Now);

                MessageBox.Show(Localization.GetString("AutoSavedTo"), Localization.GetString("Save"));
            }
            else
            {
                SaveFileDialog dialog = new SaveFileDialog();

                dialog.RestoreDirectory = true;
                dialog.SupportMultiDottedExtensions = true;
                dialog.ValidateNames = true;
                dialog.AddExtension = true;
                dialog.DefaultExt = Const.HTML_EXT;

                dialog.Filter = meldanix.helpers.Utilities.FileDialogFilterExtensions.GetTextAndHtmlExtensionsFilter();

                dialog.FileName =
                    ((deviceInfoLevelTab.SelectedTab == detailedTabPage) ? Localization.GetString("Detailed") : Localization.GetString("Summary"))
                    + Const.INFO + device.name();

                dialog.FileName = Regex.Replace(dialog.FileName, String.Format(Const.RegexPathPattern, new string(invalid)), Const.UNDERSCORE);

                // If the dialog is cancelled, the method returns before any file is opened.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                saveLocation = dialog.FileName;
            }
                      
            StreamWriter file = new StreamWriter(saveLocation);

            IDeviceSysinfoHandler formatter;
            // EndsWith is case-sensitive here, so a name whose extension differs in case from
            // Const.HTML_EXT is written with the text formatter.
            if (saveLocation.EndsWith(Const.HTML_EXT))
            {
                formatter = new DeviceInformationHTML(true, false);
            }
            else
            {
                // The text formatter receives the file name without its extension.
                formatter = new DeviceInformationText(System.IO.Path.GetFileNameWithoutExtension(saveLocation));
            }

            // The level flag is true unless the detailed tab is selected, matching the flags the
            // constructor uses for the two tables.
            DeviceSysinfoIterator iter = new DeviceSysinfoIterator(this.device, formatter,
                    deviceInfoLevelTab.SelectedTab != detailedTabPage, true);

            iter.Start();

            // AddVersion is called after the iteration and before ToString collects the
            // formatter's output.
            formatter.AddVersion();

            file.Write(formatter.ToString());
            file.Close();
        }

        /// <summary>
        /// Enables the save button only while ScriptRunner reports no tests running, and returns
        /// that same value.
        /// </summary>
        public bool CanSave()
        {
            bool canSave;
            saveButton.Enabled = (canSave = !ScriptRunner.instance().areTestsRunning());
            return canSave;
        }

        private void closeButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfoDialog));
            this.deviceInfoLevelTab = new meldanix.views.custom.controls.SmartTabControl();
            this.summaryTabPage = new System.Windows.Forms.TabPage();
            this.summaryScrollingPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.detailedTabPage = new System.Windows.Forms.TabPage();
            this.detailedScrollingPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.saveButton = new meldanix.views.custom.controls.SmartButton();
            this.closeButton = new meldanix.views.custom.controls.SmartButton();
            this.deviceInfoLevelTab.SuspendLayout();
            this.summaryTabPage.SuspendLayout();
            this.detailedTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // deviceInfoLevelTab
            // 
            this.deviceInfoLevelTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceInfoLevelTab.Controls.Add(this.summaryTabPage);
            this.deviceInfoLevelTab.Controls.Add(this.detailedTabPage);
            this.deviceInfoLevelTab.Location = new System.Drawing.Point(13, 13);
            this.deviceInfoLevelTab.Name = "deviceInfoLevelTab";
            this.deviceInfoLevelTab.SelectedIndex = 0;
            this.deviceInfoLevelTab.Size = new System.Drawing.Size(667, 417);
            this.deviceInfoLevelTab.TabIndex = 0;
            // 
            // summaryTabPage
            // 
            this.summaryTabPage.Controls.Add(this.summaryScrollingPanel);
            this.summaryTabPage.Location = new System.Drawing.Point(4, 22);
            this.summaryTabPage.Name = "summaryTabPage";
            this.summaryTabPage.Size = new System.Drawing.Size(659, 391);
            this.summaryTabPage.TabIndex = 0;
            this.summaryTabPage.Text = "Summary";
            this.summaryTabPage.UseVisualStyleBackColor = true;
            // 
            // summaryScrollingPanel
            // 
            this.summaryScrollingPanel.AutoScroll = true;
            this.summaryScrollingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryScrollingPanel.Location = new System.Drawing.Point(0, 0);
            this.summaryScrollingPanel.Margin = new System.Windows.Forms.Padding(0);
            this.summaryScrollingPanel.Name = "summaryScrollingPanel";
            this.summaryScrollingPanel.Size = new System.Drawing.Size(659, 391);
            this.summaryScrollingPanel.TabIndex = 0;
            // 
            // detailedTabPage
            // 
            this.detailedTabPage.Controls.Add(this.detailedScrollingPanel);
            this.detailedTabPage.Location = new System.Drawing.Point(4, 22);
            this.detailedTabPage.Name = "detailedTabPage";
            this.detailedTabPage.Size = new System.Drawing.Size(659, 391);
            this.detailedTabPage.TabIndex = 1;
            this.detailedTabPage.Text = "Detailed";
            this.detailedTabPage.UseVisualStyleBackColor = true;
            // 
            // detailedScrollingPanel
            // 
            this.detailedScrollingPanel.AutoScroll = true;
            this.detailedScrollingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailedScrollingPanel.Location = new System.Drawing.Point(0, 0);
            this.detailedScrollingPanel.Margin = new System.Windows.Forms.Padding(0);
            this.detailedScrollingPanel.Name = "detailedScrollingPanel";
            this.detailedScrollingPanel.Size = new System.Drawing.Size(659, 391);
            this.detailedScrollingPanel.TabIndex = 0;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.ApplyDialogStyle = true;
            this.saveButton.Location = new System.Drawing.Point(515, 436);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "saveButton";
            this.saveButton.ToolTipText = "";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.ApplyDialogStyle = true;
            this.closeButton.Location = new System.Drawing.Point(605, 436);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "closeButton";
            this.closeButton.ToolTipText = "";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // DeviceInfoDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(692, 471);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.deviceInfoLevelTab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "DeviceInfoDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DeviceInfoDialog";
            this.deviceInfoLevelTab.ResumeLayout(false);
            this.summaryTabPage.ResumeLayout(false);
            this.detailedTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Set once in the constructor and read by the save handler.
        /// </summary>
        private Device device;
        /// <summary>
        /// Its selected tab decides both the save level and the file-name prefix.
        /// </summary>
        private SmartTabControl deviceInfoLevelTab;
        private TabPage summaryTabPage;
        private TabPage detailedTabPage;
        private SmartButton saveButton;
        private DoubleBufferedPanel summaryScrollingPanel;
        private DoubleBufferedPanel detailedScrollingPanel;
        private SmartButton closeButton;
    }
}
