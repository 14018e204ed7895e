using System ;
using System.Drawing;

namespace meldanix.views.custom.utilities
{
    /// <summary>
    /// Drawing helpers; each returned object is owned and disposed by the caller.
    /// </summary>
    public class GraphicsUtility
    {
        /// <summary><para>
        /// CurveType determines which rounded corners of the rectangle should be rounded off. This
        /// allows for simulating advanced shapes, like "call-out" bubbles, which are normally 
        /// rectangles with an upper left hand corner that is not rounded at all.
        /// </para></summary>
        [FlagsAttribute]
        public enum CurveType
        {
            /// <summary>
            /// Flag values can be combined; All is 15, with every corner bit set.
            /// </summary>
            None = 0,
            TopLeft = 1,
            TopRight = 2,
            BottomLeft = 4,
            BottomRight = 8,
            Top = TopLeft | TopRight,
            Bottom = BottomLeft | BottomRight,
            Right = TopRight | BottomRight,
            Left = TopLeft | BottomLeft,
            All = Top | Bottom
        }

        /// <remarks><para>It is up to the caller to Dispose of the GraphicsPath This is quite simple:</para>
        /// 
        /// <para>
        /// using (GraphicsPath gp = GraphicsUtility.RoundACorner (rct, 10, GraphicsUtility.CurveType.All))
        /// {
        ///     e.Graphics.DrawPath ( new Pen (Color.Blue, 2), gp);
        /// }
        /// </para>
        /// </remarks>
        public static System.Drawing.Drawing2D.GraphicsPath RoundACorner(System.Drawing.Rectangle rect, int r, CurveType eCurve)
        {
            // r is a radius, so each arc uses a 2r-by-2r box; with r = 10 the box is 20 by 20.
            int rx = rect.X, ry = rect.Y, rw = rect.Width, rh = rect.Height;

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The outline is built from the four corners in turn, clockwise from the upper left.
            // For each one, its flag picks either a 90° arc in that corner plus a shortened edge
            // to the next corner, or a plain edge from the corner point.
            path.StartFigure();

            // Upper Left Corner
            if ((eCurve & CurveType.TopLeft) == CurveType.TopLeft)
            {
                // GDI+ measures angles in degrees clockwise from the positive x-axis, so 180 is
                // straight left and the arc ends at 270, straight up.
                path.AddArc(rx, ry, r * 2, r * 2, 180, 90);
                path.AddLine(rx + r, ry, rx + rw - (r * 2), ry);
            }
            else
            {
                path.AddLine(rx, ry, rx + rw - r, ry);
            }

            // Upper Right Corner
            if ((eCurve & CurveType.TopRight) == CurveType.TopRight)
            {
                path.AddArc(rx + rw - (r * 2), ry, r * 2, r * 2, 270, 90); 
                path.AddLine(rx + rw, ry + r, rx + rw, ry + rh - (r * 2));
            }
            else
            {
                path.AddLine(rx + rw, ry, rx + rw, ry + rh - r);
            }

            // Bottom right corner
            if ((eCurve & CurveType.BottomRight) == CurveType.BottomRight)
            {
                path.AddArc(rx + rw - (r * 2), ry + rh - (r * 2), r * 2, r * 2, 0, 90);
                path.AddLine(rx + rw - r, ry + rh, rx + r, ry + rh);
            }
            else
            {
                path.AddLine(rx + rw, ry + rh, rx + r, ry + rh);
            }

            // Bottom Left Corner
            if ((eCurve & CurveType.BottomLeft) == CurveType.BottomLeft)
            {
                path.AddArc(rx, ry + rh - (r * 2), r * 2, r * 2, 90, 90);
                path.AddLine(rx, ry + rh - r, rx, ry + r);
            }
            else
            {
                path.AddLine(rx, ry + rh, rx, ry + r);
            }

            // Joins the last point back to the first, closing any gap left by the segments.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Stretches the image to exactly width by height without keeping its aspect ratio. Both
        /// sizes must be positive, or the Bitmap constructor throws ArgumentException.
        /// </summary>
        public static System.Drawing.Image ResizeImage(System.Drawing.Image image, int width, int height)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);
            // The Graphics is disposed right after drawing; the returned bitmap and the source
            // image stay with the caller.
            using (System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(bitmap))
                gfx.DrawImage(image, 0, 0, width, height);
            return bitmap;
        }
    }
}
