/*
 * Draws a panel whose fill and border follow a rectangle with optionally rounded corners. On each
 * paint, RoundRectanglePath builds the outline from the Curve flags and Radius. The fill is then
 * chosen by BrushType: a solid BackgroundColor, a two-colour gradient at GradientAngle, or a
 * multi-stop blend that MakeCustomBrush builds from the CustomBrushValues object. The border pen
 * is stroked over the same path last. The pen is shared state that the BorderColor and BorderWidth
 * setters keep in step, and property setters only store values, so changes show on the next
 * repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace meldanix.views.custom.controls
{

    #region CurvedContainerPanel

    public class CurvedContainerPanel : DoubleBufferedPanel
    {
            #region Members

            /// <summary>
            /// Picks the fill in OnPaint: CUSTOM_BRUSH uses the CustomBrush stops, GRADIENT_BRUSH
            /// the start and end colours with GradientAngle, and DEFAULT a solid BackgroundColor.
            /// </summary>
            public enum BRUSH_TYPE {CUSTOM_BRUSH, GRADIENT_BRUSH, DEFAULT};
            private BRUSH_TYPE m_eBrushType = BRUSH_TYPE.DEFAULT;
            /// <summary>
            /// Set to All in the constructor, so every corner is rounded unless Curve is changed
            /// from code.
            /// </summary>
            private CurveType m_eCurves;
            /// <summary>
            /// Corner radius in pixels; each arc is drawn in a square twice this size, so the
            /// default 8 gives 16-pixel corner squares.
            /// </summary>
            private int m_radius = 8;
            private int m_gradientAngle = 0;

            [Description("The gradient start background color of the panel.")]
            [Category("Appearance"), DefaultValue(typeof(Color), "Blue")]
            private Color m_colorBackgroundGradientStart = Color.Blue;

            [Description("The gradient end background color of the panel.")]
            [Category("Appearance"), DefaultValue(typeof(Color), "White")]
            private Color m_colorBackgroundGradientEnd = Color.White;

            private Color m_borderColor = Color.Black;
            /// <summary>
            /// Border pen used by OnPaint, which never makes its own pen, so it must be rebuilt
            /// whenever colour or width changes.
            /// </summary>
            private Pen m_borderPen;
            private int m_borderWidth = 1;
            private Color m_backgroundColor = Color.Transparent;
            /// <summary>
            /// Null until CustomBrush is assigned.
            /// </summary>
            private CustomBrushValues m_customBrushValues;

            [Flags]
            public enum CurveType 
		    {
			    /// <summary>
			    /// Corner bits; the combined names are unions, e.g. Top = TopLeft | TopRight = 1 +
			    /// 2 = 3, Right = TopRight | BottomRight = 2 + 8 = 10, and All = 15 sets every
			    /// corner.
			    /// </summary>
			    None=0, TopLeft=0x1, TopRight=0x2, BottomLeft=0x4, BottomRight=0x8, Top=3  , Bottom=12 , Right=10 , Left=5, All=15
		    }

            public enum BorderType
            {
                Top = 0x1, Right = 0x2, Left = 0x3, Bottom = 0x8, All = 0x12
            }

            #endregion

            #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [DefaultValue(typeof (BRUSH_TYPE), "Default"), Category("Appearance"),
            Description("Select the type of brush you want to use."), Browsable(true)]
            public BRUSH_TYPE BrushType
            {
                get
                {
                    return m_eBrushType;
                }

                set
                {
                    m_eBrushType = value;
                }
            }

            /// <summary>
            /// Hidden from the designer and not serialized, so the corner set comes from the
            /// constructor default or from code.
            /// </summary>
            [Description("Determines which corners have 90 degree angles or arcs."), Browsable(false),
            Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public CurveType Curve
            {
                get
                {
                    return m_eCurves;
                }

                set
                {
                    m_eCurves = value;
                }
            }

            [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Category("Appearance"), DefaultValue(typeof (int), "8"),
            Description("The radius arc of the curve panel.")]
            public int Radius
            {
                get
                {
                    return m_radius;
                }

                set
                {
                    m_radius = value;
                }
            }

            /// <summary>
            /// Used only by the GRADIENT_BRUSH fill; the CUSTOM_BRUSH fill takes its angle from
            /// CustomBrushValues.AngleRotation instead.
            /// </summary>
            [Description("Determines angle of the gradient in degrees, x-axis = 0."), 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            DefaultValue(typeof (int), "0"), Browsable(true), Category("Appearance")]
            public int GradientAngle
            {
                get
                {
                    return m_gradientAngle;
                }

                set
                {
                    m_gradientAngle = value;
                }
            }

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
            public Color GradientBackgroundColorStart
            {
                get
                {
                    return m_colorBackgroundGradientStart;
                }

                set
                {
                    m_colorBackgroundGradientStart = value;
                }
            }

            [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            public Color GradientBackgroundColorEnd
            {
                get
                {
                    return m_colorBackgroundGradientEnd;
                }

                set
                {
                    m_colorBackgroundGradientEnd = value;
                }
            }

            [Description("The border color of the panel."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Category("Appearance"), DefaultValue(typeof (Color), "Black"), Browsable(true)]
            public Color BorderColor
            {
                get
                {
                    return m_borderColor;
                }

                set
                {
                    m_borderColor = value;
                    // Rebuilding the pen is what makes the new colour take effect, keeping the
                    // current width.
                    m_borderPen = new Pen(m_borderColor, m_borderWidth);
                }
            }

            [Description("The border width of the curve panel."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Category("Appearance"), DefaultValue(typeof (int), "1"), Browsable(true)]
            public int BorderWidth
            {
                get
                {
                    return m_borderWidth;
                }

                set
                {
                    m_borderWidth = value;
                    // Same rebuild as for BorderColor, so the new width is used with the current
                    // colour.
                    m_borderPen = new Pen(m_borderColor, m_borderWidth);
                }
            }

            /// <summary>
            /// Used only by the DEFAULT brush; with the Transparent default the fill has no visible
            /// effect and only the border shows.
            /// </summary>
            [Description("The background color of the curve panel."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Category("Appearance"), DefaultValue(typeof (Color), "Transparent"), Browsable(true)]
            public Color BackgroundColor
            {
                get
                {
                    return m_backgroundColor;
                }

                set
                {
                    m_backgroundColor = value;
                }
            }

            #endregion

        #region Construction + Destruction

            /// <summary>
            /// Creates the initial border pen from the default black colour and width 1 and rounds
            /// all four corners; the container goes to the base panel.
            /// </summary>
            public CurvedContainerPanel( System.ComponentModel.IContainer container ) : base( container )
            {
                this.m_borderPen		= new Pen(m_borderColor, (float)m_borderWidth);
                this.m_eCurves			= CurveType.All;
            }


            private void InitializeComponent()
            {
                // 
                // CurvedContainerPanel
                // 
                this.SuspendLayout();
                this.BackColor = System.Drawing.Color.Transparent;
                this.ResumeLayout(false);
        

            }

        #endregion

            #region Methods
            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                Rectangle rect = ClientRectangle;
                // The outline is rebuilt on every paint from the current client size, radius and
                // corner flags, so resizing needs no extra handling.
                GraphicsPath path = RoundRectanglePath(rect);


                // Exactly one fill branch runs, before the border is drawn.
                if (m_eBrushType == BRUSH_TYPE.DEFAULT)
                {

                    using (SolidBrush brush = new SolidBrush(m_backgroundColor))
                    {
                        g.FillPath(brush, path);
                    }
                }
                else if(  this.m_eBrushType == BRUSH_TYPE.CUSTOM_BRUSH )
                {


                    LinearGradientBrush gradientbrush;
                    // Needs CustomBrush assigned first, since MakeCustomBrush reads its angle and
                    // stop list.
                    gradientbrush = MakeCustomBrush( rect );
                    g.FillPath(gradientbrush, path);
                }
                else if( this.m_eBrushType == BRUSH_TYPE.GRADIENT_BRUSH )
                {


                    // The brush is bounded by the client rectangle, so the start colour lies at
                    // one side of the panel and the end colour at the other along GradientAngle.
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect,
                        m_colorBackgroundGradientStart, m_colorBackgroundGradientEnd, m_gradientAngle, true))
                    {
                        g.FillPath(brush, path);
               
                    }

                }

                // Stroked after the fill so the border stays on top; base.OnPaint then raises the
                // Paint event so handlers draw over both.
                g.DrawPath(m_borderPen, path);
               base.OnPaint(e);
            }

            #region CustomBrush

            /// <summary>
            /// Builds a multi-stop gradient; the two black colours given to the constructor are
            /// overridden once InterpolationColors is set, leaving one colour per stop in list
            /// order.
            /// </summary>
            LinearGradientBrush MakeCustomBrush( Rectangle rect )
            {
                


                LinearGradientBrush b = null;

                b = new LinearGradientBrush( rect , Color.Black , Color.Black , m_customBrushValues.AngleRotation , true);
               
                float iPercent = 0;
                int iStepCount = m_customBrushValues.list.Length;

                ColorBlend cb  = new ColorBlend();
                cb.Positions   = new float[iStepCount];
                cb.Colors      = new Color[iStepCount];
                

                Color cTemp;
                for( int x = 0 ; x < iStepCount ; x++ )
                {

                    // Each stop's position is its pixel offset scaled by the client height and by
                    // the sine of the shifted rotation angle, computed in CalculatePercent.
                    iPercent = m_customBrushValues.list[x].CalculatePercent(rect, m_customBrushValues.AngleRotation);
                    // The first and last positions are forced to 0 and 1 because a ColorBlend must
                    // span the whole gradient; e.g. three stops with a computed middle of 0.25
                    // give positions 0, 0.25, 1.
                    if(iStepCount > 0 && x == 0)
                    {
                        iPercent = 0.0f;
                    }

                    if(iStepCount > 0 && x == iStepCount - 1)
                    {
                        iPercent = 1.00f;
                    }

                    cTemp      = m_customBrushValues.list[x].c;
                    cb.Positions[x] = iPercent;
                    cb.Colors[x]    = cTemp;

				}

                b.InterpolationColors = cb;

                return b;
            }
            

            #endregion
        
            /// <summary>
            /// Walks the corners clockwise from top-left: a flagged corner adds a 90-degree arc in
            /// a diameter-sized square at that corner, an unflagged one adds straight segments, and
            /// within the figure GraphicsPath joins each segment's end to the next one's start.
            /// </summary>
            GraphicsPath RoundRectanglePath(Rectangle rect)
            {
                int diameter = m_radius * 2;
        
                GraphicsPath path = new GraphicsPath();
                path.StartFigure();
        
                // top left arc  
                if ((m_eCurves & CurveType.TopLeft) == CurveType.TopLeft) {
                    // Example: radius 8 at the origin puts the arc in the square (0,0)-(16,16),
                    // sweeping from 180 to 270 degrees, from the left edge round to the top edge.
                    path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
                    path.AddLine(rect.X + m_radius, rect.Y, rect.X + rect.Width - (diameter), rect.Y); // Line
                }
                else {
                    path.AddLine(rect.X, rect.Y, rect.X + rect.Width, rect.Y);
                }

                // top right arc
                if ((m_eCurves & CurveType.TopRight) == CurveType.TopRight) {
                    path.AddArc(rect.X + rect.Width - (diameter), rect.Y, diameter, diameter, 270, 90);
                    path.AddLine(rect.X + rect.Width, rect.Top + diameter, rect.X + rect.Width, rect.Y + rect.Height - (diameter)); // Line
                }
                else {
                    path.AddLine(rect.X + diameter, rect.Y, rect.X + rect.Width, rect.Y);
                    path.AddLine(rect.X + rect.Width, rect.Y, rect.X + rect.Width, rect.Y + diameter);
                }

                // bottom right arc
                if ((m_eCurves & CurveType.BottomRight) == CurveType.BottomRight) {
                    path.AddArc(rect.X + rect.Width - (diameter), rect.Y + rect.Height - (diameter), diameter, diameter, 0, 90);
                    path.AddLine(rect.X + rect.Width - (diameter), rect.Y + rect.Height,  rect.X + m_radius, rect.Y + rect.Height);// Line
                }
                else {
                    path.AddLine(rect.X + rect.Width, rect.Y + diameter, rect.X + rect.Width, rect.Y + rect.Height);
                    path.AddLine(rect.X + rect.Width, rect.Y + rect.Height, rect.X + diameter, rect.Y + rect.Height);
                }

                // bottom left arc
                if ((m_eCurves & CurveType.BottomLeft) == CurveType.BottomLeft) {
                    path.AddArc(rect.X, rect.Y + rect.Height - (diameter), diameter, diameter, 90, 90);
                    path.AddLine(rect.X, rect.Y + rect.Height - (diameter), rect.X, rect.Y + m_radius);      // Line
                }
                else {
                    path.AddLine(rect.X + diameter, rect.Y + rect.Height, rect.X, rect.Y + rect.Height);
                    path.AddLine(rect.X, rect.Y + rect.Height, rect.X, rect.Y + rect.Height - diameter);
                }
                // Closes the figure back to its first point, which completes the left edge.
                path.CloseFigure();





                return path;
            }

        #endregion

        /// <summary>
        /// Stops and rotation for the CUSTOM_BRUSH fill; they are read on every paint, so edits to
        /// this object's fields apply at the next repaint.
        /// </summary>
        public CustomBrushValues CustomBrush
        {
            get
            {
                return m_customBrushValues;
            }
            set
            {
                m_customBrushValues = value;
            }
        }
    }
    #endregion // CurvedContainerPanel
}
