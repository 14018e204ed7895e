/*
 * Builds a page that lists shortcut entries for system tools in one docked table, then sizes its
 * scroll area to fit them. The constructor first creates the table, then fills it with five
 * entries, and only then reads the table's preferred size, so the scroll area matches the filled
 * table rather than an empty one.
 */
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.diagnosticsandtools {
    public class MoreAdditionalToolsPage : UserControl {
        private global::System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel additionalItemTable;

        public MoreAdditionalToolsPage() {
            InitializeComponent();
            AddAdditionalItems();
            // This is read after the items are added, so the preferred size includes them; read
            // any earlier, it would describe an empty table and the scroll area would not account
            // for the entries.
            this.AutoScrollMinSize = additionalItemTable.PreferredSize;
        }

        private void AddAdditionalItems() {
            // Each call passes an icon, a short label, a tool identifier from
            // ExternalToolsUtility, a longer description and the target table.
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.System_Tools_32_PNG),
                Resources.Hardware_Devices_SHORT,
                ExternalToolsUtility.DEVICE_MANAGER,
                Resources.Hardware_Devices_FULL,
                additionalItemTable);
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.Control_32),
                Resources.Settings_and_Control_Panel_SHORT,
                ExternalToolsUtility.CONTROL_PANEL,
                Resources.Settings_and_Control_Panel_FULL,
                additionalItemTable);
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.Windows_Download_32_PNG),
                Resources.Installed_Programs_SHORT,
                ExternalToolsUtility.INSTALLED_PROGRAMS,
                Resources.Installed_Programs_FULL,
                additionalItemTable);
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.Power_Options_Lightning_32),
                Resources.Windows_Power_Management_SHORT,
                ExternalToolsUtility.POWER_OPTIONS,
                Resources.Windows_Power_Management_FULL,
                additionalItemTable);
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.Windows_Security_Center_32),
                Resources.Windows_Security_SHORT,
                ExternalToolsUtility.WINDOWS_SECURITY_CENTER,
                Resources.Windows_Security_FULL,
                additionalItemTable);
        }

        protected override void Dispose(bool disposing) {
            // components is null only if InitializeComponent never ran, so the check skips
            // disposal in that case.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.additionalItemTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // additionalItemTable
            // 
            this.additionalItemTable.ColumnCount = 1;
            this.additionalItemTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.additionalItemTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.additionalItemTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.additionalItemTable.Location = new System.Drawing.Point(0, 0);
            this.additionalItemTable.Name = "additionalItemTable";
            this.additionalItemTable.RowCount = 1;
            this.additionalItemTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.additionalItemTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.additionalItemTable.Size = new System.Drawing.Size(150, 150);
            this.additionalItemTable.TabIndex = 0;
            // 
            // MoreAdditionalToolsPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.additionalItemTable);
            this.Name = "MoreAdditionalToolsPage";
            this.ResumeLayout(false);
        }
    }
}
