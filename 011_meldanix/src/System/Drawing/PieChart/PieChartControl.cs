using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace System.Drawing.PieChart
{
    /// <summary>
    /// One category of the pie: its name, size and colour.
    /// </summary>
    public class PiePlot
    {
        public string name;
        public decimal value;
        public Color pieColor;
    }

    /// <summary>
    /// A pie chart drawn from Values: one slice a value, its angle in proportion to the value's
    /// share of the sum, coloured from Colors, pulled out from the centre by its Displacements
    /// entry (a fraction of the radius), named by Texts and explained by ToolTips under the mouse.
    /// InitialAngle turns the whole pie; zooming scales it. A click selects the slice under the
    /// mouse, which is then drawn lighter, and lists its category's files in the owner.
    /// </summary>
    public class PieChartControl : Panel
    {
        /// <summary>Colour and width of the line between slices, shared by every pie.</summary>
        public static Color m_separatorColor = Color.White;
        public static float m_separatorWidth = 1f;

        /// <summary>The categories the owner fills; it derives Values, Colors and Texts from them.</summary>
        public List<PiePlot> pieList = new List<PiePlot>();

        /// <summary>The owning window.</summary>
        public meldanix.apps.diskutilityapp.DiskUtilityApp myParent;

        /// <summary>The owner's image manager for DBPanel; the pie does not use it.</summary>
        public object svman;

        /// <summary>Which file categories are shown; all are until the owner clears one.</summary>
        public bool filter_music = true, filter_movie = true, filter_document = true, filter_temporary = true,
            filter_image = true, filter_theme = true, filter_screensaver = true, filter_codes = true, filter_other = true;

        private static readonly Color[] defaultColors =
            { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.Gray };

        private readonly Panel dbPanel = new DoubleBufferedPiePanel();
        private readonly ToolTip toolTip = new ToolTip();
        private decimal[] values = new decimal[0];
        private Color[] colors;
        private float[] displacements;
        private string[] texts;
        private string[] toolTips;
        private float initialAngle;
        private float zoom = 1f;
        private int selectedIndex = -1;
        private int toolTipIndex = -1;

        public PieChartControl()
        {
            dbPanel.Dock = DockStyle.Fill;
            dbPanel.Paint += (s, e) => DrawPie(e.Graphics);
            dbPanel.MouseClick += (s, e) => OnMouseClick(e);
            dbPanel.MouseMove += (s, e) => ShowToolTip(e.Location);
            Controls.Add(dbPanel);
        }

        /// <summary>The double-buffered surface the pie is drawn on.</summary>
        public Panel DBPanel { get { return dbPanel; } }

        public bool ThisThumbScroll { get; set; }

        public decimal[] Values
        {
            get { return values; }
            set { values = value ?? new decimal[0]; RefreshPie(); }
        }

        public Color[] Colors
        {
            get { return colors; }
            set { colors = value; RefreshPie(); }
        }

        public float[] Displacements
        {
            get { return displacements; }
            set { displacements = value; RefreshPie(); }
        }

        public string[] Texts
        {
            get { return texts; }
            set { texts = value; RefreshPie(); }
        }

        public string[] ToolTips
        {
            get { return toolTips; }
            set { toolTips = value; }
        }

        /// <summary>Angle, in degrees clockwise from the x axis, where the first slice starts.</summary>
        public float InitialAngle
        {
            get { return initialAngle; }
            set { initialAngle = value; RefreshPie(); }
        }

        public void RefreshPie()
        {
            dbPanel.Invalidate();
        }

        public void OnZoomIn()
        {
            zoom = Math.Min(zoom * 1.25f, 4f);
            RefreshPie();
        }

        public void OnZoomOut()
        {
            zoom = Math.Max(zoom / 1.25f, 0.25f);
            RefreshPie();
        }

        /// <summary>Selects the slice under the mouse, or none; a slice's text is its category.</summary>
        public new void OnMouseClick(MouseEventArgs e)
        {
            selectedIndex = SliceAt(e.Location);
            if (selectedIndex >= 0)
                myParent.UpdateListView(texts[selectedIndex]);
            RefreshPie();
            base.OnMouseClick(e);
        }

        /// <summary>The start and sweep angle of each slice, in degrees.</summary>
        public float[][] SliceAngles()
        {
            decimal total = 0;
            foreach (decimal v in values)
            {
                total += Math.Max(v, 0);
            }
            float[][] angles = new float[values.Length][];
            float start = initialAngle;
            for (int i = 0; i < values.Length; i++)
            {
                float sweep = total > 0 ? (float)(Math.Max(values[i], 0) / total * 360) : 0f;
                angles[i] = new float[] { start, sweep };
                start += sweep;
            }
            return angles;
        }

        /// <summary>The index of the slice at a point of the panel, -1 outside the pie.</summary>
        public int SliceAt(Point p)
        {
            float[][] angles = SliceAngles();
            for (int i = 0; i < angles.Length; i++)
            {
                using (GraphicsPath path = SlicePath(i, angles[i]))
                {
                    if (angles[i][1] > 0 && path.IsVisible(p))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private RectangleF PieBounds()
        {
            float side = Math.Min(dbPanel.ClientSize.Width, dbPanel.ClientSize.Height) * 0.8f * zoom;
            return new RectangleF((dbPanel.ClientSize.Width - side) / 2, (dbPanel.ClientSize.Height - side) / 2, side, side);
        }

        private GraphicsPath SlicePath(int i, float[] angle)
        {
            RectangleF bounds = PieBounds();
            float displacement = displacements != null && i < displacements.Length ? displacements[i] : 0f;
            double middle = (angle[0] + angle[1] / 2) * Math.PI / 180;
            bounds.Offset((float)(Math.Cos(middle) * displacement * bounds.Width / 2), (float)(Math.Sin(middle) * displacement * bounds.Height / 2));
            GraphicsPath path = new GraphicsPath();
            if (angle[1] >= 360f)
            {
                path.AddEllipse(bounds);
            }
            else
            {
                path.AddPie(bounds.X, bounds.Y, bounds.Width, bounds.Height, angle[0], angle[1]);
            }
            return path;
        }

        private void DrawPie(Graphics g)
        {
            if (PieBounds().Width < 1)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float[][] angles = SliceAngles();
            using (Pen separator = new Pen(m_separatorColor, m_separatorWidth))
            {
                for (int i = 0; i < angles.Length; i++)
                {
                    if (angles[i][1] <= 0)
                    {
                        continue;
                    }
                    Color color = colors != null && i < colors.Length ? colors[i] : defaultColors[i % defaultColors.Length];
                    if (i == selectedIndex)
                    {
                        color = ColorUtil.CreateColorWithCorrectedLightness(color, ColorUtil.BrightnessEnhancementFactor1);
                    }
                    using (GraphicsPath path = SlicePath(i, angles[i]))
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        g.FillPath(brush, path);
                        g.DrawPath(separator, path);
                    }
                }
            }
            DrawTexts(g, angles);
        }

        private void DrawTexts(Graphics g, float[][] angles)
        {
            if (texts == null)
            {
                return;
            }
            RectangleF bounds = PieBounds();
            for (int i = 0; i < angles.Length && i < texts.Length; i++)
            {
                if (angles[i][1] <= 0 || string.IsNullOrEmpty(texts[i]))
                {
                    continue;
                }
                double middle = (angles[i][0] + angles[i][1] / 2) * Math.PI / 180;
                SizeF size = g.MeasureString(texts[i], Font);
                float x = (float)(bounds.X + bounds.Width / 2 + Math.Cos(middle) * bounds.Width * 0.6);
                float y = (float)(bounds.Y + bounds.Height / 2 + Math.Sin(middle) * bounds.Height * 0.6);
                g.DrawString(texts[i], Font, SystemBrushes.ControlText, x - size.Width / 2, y - size.Height / 2);
            }
        }

        private void ShowToolTip(Point p)
        {
            int index = SliceAt(p);
            if (index == toolTipIndex)
            {
                return;
            }
            toolTipIndex = index;
            toolTip.SetToolTip(dbPanel, toolTips != null && index >= 0 && index < toolTips.Length ? toolTips[index] : null);
        }

        private class DoubleBufferedPiePanel : Panel
        {
            public DoubleBufferedPiePanel()
            {
                DoubleBuffered = true;
                ResizeRedraw = true;
            }
        }
    }

    public partial struct ColorUtil
    {
        /// <summary>
        /// Moves each channel toward white by a positive factor (0 to 1), or toward black by a
        /// negative one.
        /// </summary>
        private static Color CorrectLightness(Color color, float correctionFactor)
        {
            float r = color.R, g = color.G, b = color.B;
            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                r *= correctionFactor;
                g *= correctionFactor;
                b *= correctionFactor;
            }
            else
            {
                r = (255 - r) * correctionFactor + r;
                g = (255 - g) * correctionFactor + g;
                b = (255 - b) * correctionFactor + b;
            }
            return Color.FromArgb(color.A, (int)r, (int)g, (int)b);
        }
    }
}
