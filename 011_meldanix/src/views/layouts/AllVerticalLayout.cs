/*
 * A vertical layout control that stacks header, link, page and footer slots as four rows of a
 * one-column table. Each slot hosts at most one UserControl: a setter empties the slot, docks the
 * new control to fill it and resumes layout, and a getter returns it only when it is the slot's
 * sole child. The visibility properties work by changing the table's row styles, so they rely on
 * the four rows InitializeComponent creates. The constructor reads app settings only after
 * InitializeComponent, because it replaces a row style that must already exist.
 */
using System.Windows.Forms;
using System.Drawing;
using meldanix.models.properties;
using meldanix.views.custom.controls;

namespace meldanix.views.layouts
{
    public class AllVerticalLayout : UserControl, ILayout
    {
        /// <summary>
        /// Holds the last value given to FooterVisibility; the getter returns it as stored and does
        /// not read the panel.
        /// </summary>
        private PanelVisibility _footer;
        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private meldanix.views.custom.controls.DoubleBufferedPanel headerPanel;
        private meldanix.views.custom.controls.DoubleBufferedPanel linkPanel;
        private meldanix.views.custom.controls.DoubleBufferedPanel pagePanel;
        private meldanix.views.custom.controls.DoubleBufferedPanel footerPanel;

        public AllVerticalLayout()
        {
            InitializeComponent();

            this.BackColor = Color.Transparent;

            // Transparent is the default background; only this page style gets black.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
                this.BackColor = Color.Black;

            this.BackgroundImageLayout = ImageLayout.Stretch;

            // Replaces the 35-pixel header row created in InitializeComponent with a fixed
            // 140-pixel row; index 0 exists only after that call.
            if (AppSetting.LAYOUT_ADD_FIRST_ROWSTYLE.BoolValue)
            {
                RowStyle row = new RowStyle();
                row.Height = 140;
                row.SizeType = SizeType.Absolute;
                this.doubleBufferedTableLayoutPanel1.RowStyles[0] = row;
            }
        }

        public UserControl HeaderPanelControl
        {
            get
            {
                // Returns null when the slot is empty, when it holds more than one child, or when
                // its child is not a UserControl, since the cast uses "as".
                if (this.headerPanel.Controls.Count == 1)
                {
                    return this.headerPanel.Controls[0] as UserControl;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Clear takes the previous control out of the panel without disposing it, and a
                // null value just leaves the slot empty; layout stays suspended until the new
                // control is docked.
                this.headerPanel.SuspendLayout();
                this.headerPanel.Controls.Clear();
                if (value != null)
                {
                    this.headerPanel.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
                this.headerPanel.ResumeLayout();
            }
        }

        public UserControl PagePanelControl
        {
            get
            {
                if (this.pagePanel.Controls.Count == 1)
                {
                    return this.pagePanel.Controls[0] as UserControl;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.pagePanel.SuspendLayout();
                this.pagePanel.Controls.Clear();
                if (value != null)
                {
                    this.pagePanel.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                    value.Margin = new Padding(0, 0, 0, 0);
                    // The inner padding is added only with the taller header row setting, matching
                    // the constructor.
                    if (AppSetting.LAYOUT_ADD_FIRST_ROWSTYLE.BoolValue)
                    {
                        value.Padding = new Padding(5, 0, 5, 9);
                    }
                }
                this.pagePanel.ResumeLayout();


            }
        }

        public UserControl LinkPanelControl
        {
            get
            {
                if (this.linkPanel.Controls.Count == 1)
                {
                    return this.linkPanel.Controls[0] as UserControl;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.linkPanel.SuspendLayout();
                this.linkPanel.Controls.Clear();
                if (value != null)
                {
                    this.linkPanel.Controls.Add(value);
                    value.Dock = DockStyle.Fill; 
                    value.Margin = new Padding(0, 0, 0, 0);
                }
                this.linkPanel.ResumeLayout();


            }
        }

        public UserControl FooterPanelControl
        {
            get
            {
                if (this.footerPanel.Controls.Count == 1)
                {
                    return this.footerPanel.Controls[0] as UserControl;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.footerPanel.SuspendLayout();
                this.footerPanel.Controls.Clear();
                if (value != null)
                {
                    this.footerPanel.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
                this.footerPanel.ResumeLayout();
            }
        }

        public PanelVisibility FooterVisibility
        {
            get
            {

                return _footer;

            }
            set
            {
                _footer = value;
                // Only VISIBLE shows the panel. HIDDEN makes the row AutoSize so it shrinks to its
                // hidden content; any other value hides the panel but keeps the fixed 35-pixel
                // row.
                this.footerPanel.Visible = (_footer == PanelVisibility.VISIBLE);

                if (_footer == PanelVisibility.HIDDEN)
                {
                    this.doubleBufferedTableLayoutPanel1.RowStyles[3].SizeType = SizeType.AutoSize;
                }
                else
                {
                    this.doubleBufferedTableLayoutPanel1.RowStyles[3].SizeType = SizeType.Absolute;
                }
            }
        }

        public PanelVisibility LinkPanelVisibility
        {
            get
            {
                // Visibility is read back from the row height, so any height above zero counts as
                // visible.
                if (this.doubleBufferedTableLayoutPanel1.RowStyles[1].Height > 0)
                {
                    return PanelVisibility.VISIBLE;
                }
                else
                {
                    return PanelVisibility.HIDDEN;
                }
            }

            set
            {
                if (value == PanelVisibility.HIDDEN)
                {
                    this.doubleBufferedTableLayoutPanel1.RowStyles[1].Height = 0;

                    // Only controls already in the slot are hidden; a control set later through
                    // LinkPanelControl keeps its own Visible value.
                    foreach (Control ctrl in this.linkPanel.Controls)
                    {
                        ctrl.Visible = false;
                    }
                }
                else
                {
                    // Any value other than HIDDEN restores the 50-pixel height that
                    // InitializeComponent gives this row.
                    this.doubleBufferedTableLayoutPanel1.RowStyles[1].Height = 50;
                    foreach (Control ctrl in this.linkPanel.Controls)
                    {
                        ctrl.Visible = true;
                    }

                }

            }
        }

        /// <summary>
        /// Forwards to the control's own BackgroundImage, which the constructor sets to stretch.
        /// </summary>
        Image ILayout.BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }


        protected override void Dispose(bool disposing)
        {
            // The panels are created with this container, so disposing it also releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows 0 to 3 hold header, link, page and footer, the indices the properties use. The 100
        /// percent row takes the space that is left: 600 − 35 − 50 − 35 = 480 pixels for the page
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.headerPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.linkPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.pagePanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.footerPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // doubleBufferedTableLayoutPanel1
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.headerPanel, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.linkPanel, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.pagePanel, 0, 2);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.footerPanel, 0, 3);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 4;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(683, 600);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 1;
            // headerPanel
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(683, 35);
            this.headerPanel.TabIndex = 0;
            this.headerPanel.ThisThumbScroll = true;
            // linkPanel
            this.linkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkPanel.Location = new System.Drawing.Point(0, 35);
            this.linkPanel.Margin = new System.Windows.Forms.Padding(0);
            this.linkPanel.Name = "linkPanel";
            this.linkPanel.Size = new System.Drawing.Size(683, 50);
            this.linkPanel.TabIndex = 1;
            this.linkPanel.ThisThumbScroll = true;
            // pagePanel
            this.pagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagePanel.Location = new System.Drawing.Point(0, 85);
            this.pagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.Size = new System.Drawing.Size(683, 480);
            this.pagePanel.TabIndex = 2;
            this.pagePanel.ThisThumbScroll = true;
            // footerPanel
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerPanel.Location = new System.Drawing.Point(0, 565);
            this.footerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(683, 35);
            this.footerPanel.TabIndex = 3;
            this.footerPanel.ThisThumbScroll = true;
            // AllVerticalLayout
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name = "AllVerticalLayout";
            this.Size = new System.Drawing.Size(683, 600);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
