using System.ComponentModel;
using System.Windows.Forms;
using Drawing = System.Drawing;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.layouts {
    public class HeaderOnlyLayout : System.Windows.Forms.UserControl, ILayout {
        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel
                       doubleBufferedTableLayoutPanel1;
        private meldanix.views.custom.controls.DoubleBufferedPanel headerPanel;
        private meldanix.views.custom.controls.DoubleBufferedPanel pagePanel;
        public HeaderOnlyLayout()
            : base() {
            InitializeComponent();
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }
        public System.Windows.Forms.UserControl HeaderPanelControl { get {
                if (headerPanel.Controls.Count == 1) {
                    return (System.Windows.Forms.UserControl)headerPanel.Controls[0];
                }
                return null;
            } set {
                headerPanel.SuspendLayout();
                headerPanel.Controls.Clear();
                if (value != null) {
                    headerPanel.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
                headerPanel.ResumeLayout();
            } }
        public System.Windows.Forms.UserControl PagePanelControl { get {
                if (pagePanel.Controls.Count == 1) {
                    return (System.Windows.Forms.UserControl)pagePanel.Controls[0];
                }
                return null;
            } set {
                pagePanel.SuspendLayout();
                pagePanel.Controls.Clear();
                if (value != null) {
                    pagePanel.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
                pagePanel.ResumeLayout();
            } }
        public System.Windows.Forms.UserControl LinkPanelControl {
            get { return null; }
            set {
            }
        }
        public System.Windows.Forms.UserControl FooterPanelControl {
            get { return null; }
            set {
            }
        }
        public PanelVisibility FooterVisibility {
            get { return PanelVisibility.HIDDEN; }
            set {
            }
        }
        public PanelVisibility LinkPanelVisibility {
            get { return PanelVisibility.HIDDEN; }
            set {
            }
        }
        Drawing.Image ILayout.BackgroundImage
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }
        protected override void
            Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new
                meldanix.views.custom.controls.
                    DoubleBufferedTableLayoutPanel(this.components);
            this.headerPanel = new
                meldanix.views.custom.controls.
                    DoubleBufferedPanel(this.components);
            this.pagePanel = new
                meldanix.views.custom.controls.
                    DoubleBufferedPanel(this.components);
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new
                ColumnStyle(SizeType.Percent, 100.0F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(
                        this.headerPanel, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(
                        this.pagePanel, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Dock =
                        DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new
                        Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name =
                        diskutilityappres.UI_RESX_TLP_BF_MAIN_FORM_BACKGROUND;
            this.doubleBufferedTableLayoutPanel1.RowCount = 2;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.Size = new
                        Drawing.Size(563, 455);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;

            this.headerPanel.AutoSize = true;
            this.headerPanel.Dock = DockStyle.Fill;
            this.headerPanel.Location = new Drawing.Point(3, 3);
            this.headerPanel.Name =
                        diskutilityappres.UI_RESX_PANEL_HEADER_PANEL_BACKGROUND;
            this.headerPanel.Size = new Drawing.Size(557, 1);
            this.headerPanel.TabIndex = 0;
            this.headerPanel.ThisThumbScroll = true;

            this.pagePanel.AutoSize = true;
            this.pagePanel.Dock = DockStyle.Fill;
            this.pagePanel.Location = new Drawing.Point(3, 9);
            this.pagePanel.Name =
                        diskutilityappres.UI_RESX_PANEL_PAGE_PANEL_BACKGROUND;
            this.pagePanel.Size = new Drawing.Size(557, 443);
            this.pagePanel.TabIndex = 0;
            this.pagePanel.ThisThumbScroll = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Drawing.Color.Transparent;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name =
                        diskutilityappres.UI_RESX_MAIN_FORM_BACKGROUND;
            this.Size = new Drawing.Size(563, 455);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
