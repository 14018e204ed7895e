/*
 * Builds a composite user control from a two-column table: a left bar in the first column and, in
 * the second, a nested table that stacks a header above a body. The constructor creates the child
 * panels, then styles each part from the color and size fields. The left bar gets a four-stop
 * custom brush and the header gets a vertical gradient. The body gets a flat application
 * background color. CollapseBody shrinks the whole control to the header's height and later
 * restores the height saved at collapse.
 */
namespace meldanix.views.custom.controls
{
    using System.Drawing;
    using System.Windows.Forms;
    using meldanix.models.properties;

    /// <summary>
    /// This is our main panel. 
    /// You can control the look style and behaviour of the whole panel.
    /// It is further divided into 3 parts. Header, Body and LeftBar.
    /// </summary>
    public class MultiColorCompositePanel : System.Windows.Forms.UserControl
    {
        #region Designer Methods
        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel baseTable;
        private DoubleBufferedTableLayoutPanel rightPanel;
        private CurvedContainerPanel headerPanel;
        private CurvedContainerPanel bodyPanel;
        private CurvedContainerPanel leftBarPanel;
        /// <summary>
        /// Tracks the state last requested through CollapseBody; Collapse relies on it to skip
        /// repeated requests.
        /// </summary>
        bool m_bIsBodyCollapsed = false;
        /// <summary>
        /// Height saved by Collapse so that expanding can return the control to it.
        /// </summary>
        int m_OriginalHeight;
        #endregion

        /// <summary>
        /// Gets the Body CurvePanel
        /// </summary>
        public CurvedContainerPanel Body
        {
            get { return bodyPanel; }
        }
        /// <summary>
        /// Gets the Header CurvedPanel
        /// </summary>
        public CurvedContainerPanel Header
        {
            get { return headerPanel; }
        }
        /// <summary>
        /// Gets the area apart from Header and Body which goes down to the
        /// bottom.
        /// </summary>
        public CurvedContainerPanel LeftBar
        {
            get { return leftBarPanel; }
        }

        #region LeftBar Properties
        private Color m_colorLeftBarTip = Color.FromArgb(11, 157, 221);
        private Color m_colorLeftBarFill = Color.FromArgb(16, 109, 174);
        /// <summary>
        /// Offset where the tip color gives way to the fill color, used twice in the left bar's
        /// color stops.
        /// </summary>
        private int m_startLeftBarFill = 14;

        private Color m_colorLeftBarBorder = Color.FromArgb(9, 79, 129);
        private int m_widthLeftBarBorder = 2;
        private int m_angleLeftBar = 90;
        #endregion
        #region Header Properties
        private Color m_colorHeaderTopGradient = Color.FromArgb(214, 214, 214);
        private Color m_colorHeaderBottomGradient = Color.FromArgb(255, 255, 255);

        #endregion

        
        #region constructor
        /// <summary>
        /// Consturctor of the class.
        /// </summary>
        public MultiColorCompositePanel()
        {
            // Must run first: the Init methods below dereference the panels that
            // InitializeComponent creates.
            InitializeComponent();
            InitHeader();
            InitBody();
            InitLeftBar();
            // Initial value only; Collapse records the current height before shrinking, so
            // expanding restores the height the panel had when it was collapsed.
            m_OriginalHeight = this.Height;
        }

        private void InitLeftBar()
        {
            CustomBrushValues cdv = new CustomBrushValues();
            // Four stops: the tip color at offsets 0 and m_startLeftBarFill (14), then the fill
            // color from that same offset 14 to the stop marked -1.
            CustomBrushColors[] colors = { new CustomBrushColors(), new CustomBrushColors(), new CustomBrushColors(), new CustomBrushColors() };
            colors[0].c = m_colorLeftBarTip;
            colors[0].pixels = 0;
            colors[1].c = m_colorLeftBarTip;
            colors[1].pixels = m_startLeftBarFill;
            colors[2].c = m_colorLeftBarFill;
            colors[2].pixels = m_startLeftBarFill;
            colors[3].c = m_colorLeftBarFill;
            colors[3].pixels = -1;
            leftBarPanel.BorderWidth = m_widthLeftBarBorder;
            leftBarPanel.BorderColor = m_colorLeftBarBorder;
            // The left bar's color list is laid out along this 90-degree angle.
            cdv.AngleRotation = m_angleLeftBar;
            cdv.list = colors;
            leftBarPanel.CustomBrush = cdv;
            leftBarPanel.Curve = CurvedContainerPanel.CurveType.TopLeft;
            // Selects the custom brush so that the color list set above is used, not the gradient
            // colors from the designer.
            leftBarPanel.BrushType = CurvedContainerPanel.BRUSH_TYPE.CUSTOM_BRUSH;
        }
        private void InitBody()
        {
            bodyPanel.BorderWidth = 0;
            bodyPanel.Curve = CurvedContainerPanel.CurveType.None;
            // The body takes a flat color from the application settings rather than a brush.
            bodyPanel.BackgroundColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
        }

        private void InitHeader()
        {
            headerPanel.Curve = CurvedContainerPanel.CurveType.TopRight;
            headerPanel.BorderWidth = 0;
            // Together with the two colors below, this replaces the designer's blue-to-white
            // gradient with a gradient from light grey to white.
            headerPanel.GradientAngle = 90;
            headerPanel.GradientBackgroundColorStart = m_colorHeaderTopGradient;
            headerPanel.GradientBackgroundColorEnd = m_colorHeaderBottomGradient;
            headerPanel.BrushType = CurvedContainerPanel.BRUSH_TYPE.GRADIENT_BRUSH;
            headerPanel.BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
        }
        /// <summary>
        /// Set to true if you want to collapse the panel programatically.
        /// Set to false if you want to expand the window to it's original
        /// size.
        /// </summary>
        public bool CollapseBody
        {
            get { return m_bIsBodyCollapsed; }
            set 
            {
                // Collapse runs only when the value changes, so setting true twice cannot
                // overwrite the saved height with the collapsed height.
                bool wasCollapsed = m_bIsBodyCollapsed;
                // The field is updated before Collapse runs, so the getter already reports the new
                // state during any resize triggered by it.
                m_bIsBodyCollapsed = value;
                if (wasCollapsed != value)
                    Collapse(value);
            }
        }
        private void Collapse(bool value)
        {
            if (value)
            {
                // Example: with a 150-pixel control and a 32-pixel header, this stores 150 and the
                // control shrinks to 32. Expanding later sets it back to 150.
                m_OriginalHeight = this.Height;
                // A local variable that shadows the Height property; this.Height on the next line
                // is the control's own height.
                int Height = headerPanel.Height;
                this.Height = Height;
            }
            else
            {
                // This restores the height recorded when the body was collapsed.
                this.Height = m_OriginalHeight;
            }
        }
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is null when Dispose runs before InitializeComponent has
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.baseTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.rightPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.headerPanel = new meldanix.views.custom.controls.CurvedContainerPanel(this.components);
            this.bodyPanel = new meldanix.views.custom.controls.CurvedContainerPanel(this.components);
            this.leftBarPanel = new meldanix.views.custom.controls.CurvedContainerPanel(this.components);
            this.baseTable.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseTable
            // 
            this.baseTable.ColumnCount = 2;
            this.baseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.baseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseTable.Controls.Add(this.rightPanel, 1, 0);
            this.baseTable.Controls.Add(this.leftBarPanel, 0, 0);
            this.baseTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseTable.Location = new System.Drawing.Point(0, 0);
            this.baseTable.Margin = new System.Windows.Forms.Padding(0);
            this.baseTable.Name = "baseTable";
            this.baseTable.RowCount = 1;
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseTable.Size = new System.Drawing.Size(300, 150);
            this.baseTable.TabIndex = 0;
            // 
            // rightPanel
            // 
            this.rightPanel.ColumnCount = 1;
            this.rightPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rightPanel.Controls.Add(this.headerPanel, 0, 0);
            this.rightPanel.Controls.Add(this.bodyPanel, 0, 1);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPanel.Location = new System.Drawing.Point(26, 0);
            this.rightPanel.Margin = new System.Windows.Forms.Padding(0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.RowCount = 2;
            this.rightPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rightPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rightPanel.Size = new System.Drawing.Size(274, 150);
            this.rightPanel.TabIndex = 0;
            // 
            // headerPanel
            // 
            this.headerPanel.CustomBrush = null;
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.GradientBackgroundColorEnd = System.Drawing.Color.White;
            this.headerPanel.GradientBackgroundColorStart = System.Drawing.Color.Blue;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(274, 32);
            this.headerPanel.TabIndex = 0;
            // 
            // bodyPanel
            // 
            this.bodyPanel.CustomBrush = null;
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.GradientBackgroundColorEnd = System.Drawing.Color.White;
            this.bodyPanel.GradientBackgroundColorStart = System.Drawing.Color.Blue;
            this.bodyPanel.Location = new System.Drawing.Point(0, 32);
            this.bodyPanel.Margin = new System.Windows.Forms.Padding(0);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Size = new System.Drawing.Size(274, 118);
            this.bodyPanel.TabIndex = 1;
            // 
            // leftBarPanel
            // 
            this.leftBarPanel.CustomBrush = null;
            this.leftBarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftBarPanel.GradientBackgroundColorEnd = System.Drawing.Color.White;
            this.leftBarPanel.GradientBackgroundColorStart = System.Drawing.Color.Blue;
            this.leftBarPanel.Location = new System.Drawing.Point(0, 0);
            this.leftBarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.leftBarPanel.Name = "leftBarPanel";
            this.leftBarPanel.Size = new System.Drawing.Size(26, 150);
            this.leftBarPanel.TabIndex = 1;
            // 
            // MultiColorCompositePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.baseTable);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MultiColorCompositePanel";
            this.Size = new System.Drawing.Size(300, 150);
            this.baseTable.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
