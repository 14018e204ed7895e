using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.controllers.actions.pagenav;
using meldanix.models.properties;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.diagnosticsandtools
{
    /// <summary>
    /// This page will show all the available scripts to run in one page for the repair CC
    /// </summary>
    public class CareCenterRunScriptPage : UserControl
    {
        private IContainer components;
        private DoubleBufferedTableLayoutPanel scriptTable;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CareCenterRunScriptPage()
        {
            // InitializeComponent must run first, because it creates scriptTable, which
            // AddAdditionalItems then fills.
            InitializeComponent();
            // The items are added before AutoScrollMinSize is read from PreferredSize below, so
            // the scroll area covers every added row.
            AddAdditionalItems();
            //Ensure that given enough space, all group boxes and their contents are displayed. Need auto scroll.
            this.AutoScrollMinSize = scriptTable.PreferredSize;
        }

        /// <summary>
        /// Add more items in the script page
        /// </summary>
        private void AddAdditionalItems()
        {
            // Each call puts one entry into scriptTable. The three calls differ only in the title,
            // the script resource passed to ShowScriptConfirmationPage and the trailing resource
            // string.
            MoreItemControl.AddItem(ImageManager.GetImage(ResourceStrings.IMG_RUN_SCRIPT), ResourceStrings.TXT_REPAIR_ORDER_TEST_MACHINE_INFO, new ShowScriptConfirmationPage(ResourceStrings.GETSYSTEM_INFO, null, null), ResourceStrings.MIZ_GET_SYSTEM_INFO, this.scriptTable);
            MoreItemControl.AddItem(ImageManager.GetImage(ResourceStrings.IMG_RUN_SCRIPT), ResourceStrings.TXT_REPAIR_ORDER_GET_SYSTEM_INFO, new ShowScriptConfirmationPage(ResourceStrings.GETCLIENT_SYSTEM_INFO, null, null), ResourceStrings.MIZ_GET_CLIENT_SYSTEM_INFO, this.scriptTable);
            MoreItemControl.AddItem(ImageManager.GetImage(ResourceStrings.IMG_RUN_SCRIPT), ResourceStrings.TXT_REPAIR_ORDER_TEST_MACHINE_PERFORMANCE, new ShowScriptConfirmationPage(ResourceStrings.BENCHMARK_RESULTS, null, null), ResourceStrings.MIZ_BENCHMARK_RESULTS, this.scriptTable);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // scriptTable was created with components, so disposing the container releases it as
            // well. When disposing is false, managed objects are left untouched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.scriptTable = new DoubleBufferedTableLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // scriptTable
            // 
            this.scriptTable.ColumnCount = 1;
            this.scriptTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.scriptTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.scriptTable.Dock = DockStyle.Fill;
            this.scriptTable.Location = new Point(0, 0);
            this.scriptTable.Name = "scriptTable";
            this.scriptTable.RowCount = 1;
            this.scriptTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.scriptTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.scriptTable.Size = new Size(150, 150);
            this.scriptTable.TabIndex = 0;
            // 
            // CareCenterRunScriptPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.scriptTable);
            this.Name = "CareCenterRunScriptPage";
            this.ResumeLayout(false);
        }
    }
}
