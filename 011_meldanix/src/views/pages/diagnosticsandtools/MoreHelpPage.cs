/*
 * Builds a help page that lists four help entries in one docked table and sizes its scroll area to
 * fit them. Two entries pass a LaunchWebPage action built from application setting values, one
 * passes a ShowWindowsOSHelp action with an empty string, and one passes a ShowHelpWindow action.
 * All four go through the same item helper into the same table before the scroll size is taken.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.diagnosticsandtools {
    public class MoreHelpPage : UserControl {
        private global::System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel helpItemTable;

        public MoreHelpPage() {
            InitializeComponent();
            AddHelpItems();
            // This is set after AddHelpItems, so the size reflects the filled table.
            this.AutoScrollMinSize = helpItemTable.PreferredSize;
        }

        private void AddHelpItems() {
            // The setting value is read once here, when the page is built, so later changes to the
            // setting do not reach this entry.
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.Help_32),
                Resources.Techinical_Support,
                new LaunchWebPage(AppSetting.URL_SUPPORT.StringValue),
                Resources.Having_some_trouble_getting_in_touch_with_technical,
                helpItemTable);
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.Help_32),
                Resources.User_Forums,
                new LaunchWebPage(AppSetting.URL_FORUMS.StringValue),
                Resources.Using_the_Windows_OS,
                helpItemTable);
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.Computer_32),
                Resources.Windows_Help_and_Support,
                new ShowWindowsOSHelp(String.Empty),
                Resources.Search_Microsoft_Windows_Help_and_Support_Center,
                helpItemTable);
            MoreItemControl
                .AddItem(ImageManager.GetImage(Resources.Computer_32),
                Resources.Help_Topics,
                new ShowHelpWindow(),
                Resources.Ready_to_learn_more_are_you,
                helpItemTable);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout defers layout while the table's properties are set, and
        /// ResumeLayout(false) lifts that without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.helpItemTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // helpItemTable
            // 
            this.helpItemTable.ColumnCount = 1;
            this.helpItemTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.helpItemTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.helpItemTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpItemTable.Location = new System.Drawing.Point(0, 0);
            this.helpItemTable.Name = "helpItemTable";
            this.helpItemTable.RowCount = 1;
            this.helpItemTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.helpItemTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.helpItemTable.Size = new System.Drawing.Size(150, 150);
            this.helpItemTable.TabIndex = 0;
            // 
            // MoreHelpPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.helpItemTable);
            this.Name = "MoreHelpPage";
            this.ResumeLayout(false);
        }
    }
}
