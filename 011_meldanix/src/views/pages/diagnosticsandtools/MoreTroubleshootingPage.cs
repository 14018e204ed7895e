/*
 * Builds a scrollable page of troubleshooting entries, each appended to a one-column table through
 * MoreItemControl.AddItem.
 */
using System.Windows.Forms;
using meldanix.models.properties;
using System.Drawing;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.diagnosticsandtools
{
    public class MoreTroubleshootingPage : UserControl
    {
        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel troubleshootingItemTable;

        public MoreTroubleshootingPage()
        {
            InitializeComponent();
            // Items are added before the next line because the table's preferred size grows with
            // each row; AutoScrollMinSize taken from it lets the page scroll when it is smaller
            // than its content.
            AddTroubleshootingItems();
            this.AutoScrollMinSize = troubleshootingItemTable.PreferredSize;
        }

        void AddTroubleshootingItems()
        {
            // The designer leaves the table with RowCount 1 and two row styles, so AddItem finds a
            // style at index 0 to replace; the one resource key serves as both title and
            // description.
            MoreItemControl.AddItem(ImageManager.GetImage(Resources.IMAGE_FIX_MY_COMPUTER), Resources.FIX_MY_COMPUTER, "", Resources.FIX_MY_COMPUTER, troubleshootingItemTable);
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.troubleshootingItemTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // troubleshootingItemTable
            // 
            this.troubleshootingItemTable.ColumnCount = 1;
            this.troubleshootingItemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.troubleshootingItemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.troubleshootingItemTable.Dock = DockStyle.Fill;
            this.troubleshootingItemTable.Location = new System.Drawing.Point(0, 0);
            this.troubleshootingItemTable.Margin = new Padding(0);
            this.troubleshootingItemTable.Name = "troubleshootingItemTable";
            this.troubleshootingItemTable.RowCount = 1;
            this.troubleshootingItemTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.troubleshootingItemTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.troubleshootingItemTable.Size = new System.Drawing.Size(150, 150);
            this.troubleshootingItemTable.TabIndex = 0;
            // 
            // MoreTroubleshootingPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.troubleshootingItemTable);
            this.Name = "MoreTroubleshootingPage";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
