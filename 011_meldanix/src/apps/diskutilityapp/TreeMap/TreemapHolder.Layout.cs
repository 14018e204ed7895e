using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace meldanix.apps.diskutilityapp.TreeMap
{
    /// <summary>
    /// The layout of the tree map: each holder gets a box whose area is in proportion to its
    /// size, its children's boxes are laid out inside it by the squarified method (rows of boxes
    /// kept as square as may be), and the tree is drawn with the displayed node filling the
    /// canvas. Children are read from the entry only where a box is large enough to show them.
    /// </summary>
    public partial class TreemapHolder
    {
        private static bool AllLines = true;
        private static StringFormat sfmt = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter };

        private TreemapHolder parent;
        private bool childsRead;
        private RectangleF free;
        private RectangleF laidOutCanvas = RectangleF.Empty;
        private RectangleF rectangle;

        public TreemapHolder Parent
        {
            get { return parent; }
        }

        /// <summary>The box as a fraction of the whole canvas (the root is 0, 0, 1, 1).</summary>
        public RectangleF Rectangle
        {
            get { return rectangle; }
        }

        public long Value
        {
            get { return node.Size; }
        }

        private SizeF TextDrawingSize
        {
            get { return new SizeF(Math.Max(0, selfArea.Width - 26), Math.Max(0, selfArea.Height - 10)); }
        }

        /// <summary>
        /// Lays the tree out on canvas when the canvas has changed, then draws it with
        /// displayedNode filling the canvas around the origin.
        /// </summary>
        public void Draw(RectangleF canvas, Graphics graphics, bool recurse, float scaleX, float scaleY,
            TreemapHolder displayedNode, TreemapHolder highlightedNode, TreemapHolder selectedNode)
        {
            if (canvas.Width <= 0 || canvas.Height <= 0)
                return;
            if (laidOutCanvas != canvas)
            {
                Layout(canvas, canvas);
                laidOutCanvas = canvas;
            }
            TreemapHolder shown = displayedNode ?? this;
            float zoomX = scaleX / shown.rectangle.Width;
            float zoomY = scaleY / shown.rectangle.Height;
            graphics.ScaleTransform(zoomX, zoomY);
            graphics.TranslateTransform(-canvas.Width / 2 / zoomX - shown.totalArea.X, -canvas.Height / 2 / zoomY - shown.totalArea.Y);
            if (recurse)
                shown.drawChilds(graphics, highlightedNode, selectedNode);
        }

        /// <summary>The deepest box under the point (root fractions), or null; hit tells which.</summary>
        public TreemapHolder GetHighlighted(float x, float y, ref bool hit)
        {
            if (!rectangle.Contains(x, y))
                return null;
            foreach (TreemapHolder holder in childs)
            {
                TreemapHolder found = holder.GetHighlighted(x, y, ref hit);
                if (found != null)
                    return found;
            }
            hit = true;
            return this;
        }

        public TreemapHolder GetHighlighted(float x, float y)
        {
            bool hit = false;
            return GetHighlighted(x, y, ref hit) ?? this;
        }

        private void Layout(RectangleF area, RectangleF canvas)
        {
            totalArea = area;
            selfArea = area;
            rectangle = new RectangleF((area.X - canvas.X) / canvas.Width, (area.Y - canvas.Y) / canvas.Height,
                area.Width / canvas.Width, area.Height / canvas.Height);
            foreach (TreemapHolder holder in childs)
                holder.ClearLayout();
            if (node.Type != fType.Directory || area.Width < cutofflength || area.Height < cutofflength)
                return;

            ReadChilds();
            free = new RectangleF(area.X + 2, area.Y + 2, area.Width - 4, area.Height - 4);
            List<TreemapHolder> valid = new List<TreemapHolder>();
            double sum = 0;
            foreach (TreemapHolder holder in childs)
            {
                if (IsValidHolder(holder))
                {
                    valid.Add(holder);
                    sum += holder.TotalSize;
                }
            }
            foreach (TreemapHolder holder in valid)
                holder.realAreaSize = holder.TotalSize / sum * free.Width * free.Height;
            Squarify(valid, new List<TreemapHolder>(), Math.Min(free.Width, free.Height));
            foreach (TreemapHolder holder in valid)
                holder.Layout(holder.totalArea, canvas);
        }

        private void ClearLayout()
        {
            selfArea = totalArea = rectangle = RectangleF.Empty;
            foreach (TreemapHolder holder in childs)
                holder.ClearLayout();
        }

        /// <summary>Reads the entry's children once, largest first.</summary>
        private void ReadChilds()
        {
            if (childsRead)
                return;
            childsRead = true;
            foreach (TreemapEntry entry in node.Childs)
            {
                TreemapHolder holder = new TreemapHolder(entry);
                holder.parent = this;
                childs.Add(holder);
            }
            childs.Sort(delegate(TreemapHolder a, TreemapHolder b) { return b.TotalSize.CompareTo(a.TotalSize); });
        }

        /// <summary>
        /// Adds the children, largest first, to the row while that keeps its boxes squarer, then
        /// places the row along the shorter side of the free area and starts the next row.
        /// </summary>
        private void Squarify(List<TreemapHolder> children, List<TreemapHolder> row, float width)
        {
            int next = 0;
            while (next < children.Count)
            {
                TreemapHolder child = children[next];
                List<TreemapHolder> longer = new List<TreemapHolder>(row);
                longer.Add(child);
                if (row.Count == 0 || Worst(longer, width) <= Worst(row, width))
                {
                    row = longer;
                    next++;
                }
                else
                {
                    LayoutRow(row);
                    row = new List<TreemapHolder>();
                    width = Math.Min(free.Width, free.Height);
                }
            }
            if (row.Count > 0)
                LayoutRow(row);
        }

        /// <summary>The largest aspect ratio of the row's boxes along a side of this width.</summary>
        private static double Worst(List<TreemapHolder> row, float width)
        {
            double sum = 0, max = 0, min = double.MaxValue;
            foreach (TreemapHolder holder in row)
            {
                sum += holder.realAreaSize;
                max = Math.Max(max, holder.realAreaSize);
                min = Math.Min(min, holder.realAreaSize);
            }
            double w2 = (double)width * width, s2 = sum * sum;
            return Math.Max(w2 * max / s2, s2 / (w2 * min));
        }

        private void LayoutRow(List<TreemapHolder> row)
        {
            double sum = 0;
            foreach (TreemapHolder holder in row)
                sum += holder.realAreaSize;
            float x = free.X, y = free.Y;
            if (free.Width <= free.Height)
            {
                // A strip across the top, its boxes side by side.
                float height = (float)(sum / free.Width);
                foreach (TreemapHolder holder in row)
                {
                    holder.totalArea = GetRectangle(Orientation.Vertical, holder, x, y, 0, height);
                    ComputeNextPosition(Orientation.Vertical, ref x, ref y, holder.totalArea.Width, height);
                }
                free = new RectangleF(free.X, free.Y + height, free.Width, free.Height - height);
            }
            else
            {
                // A strip down the left side, its boxes one under the other.
                float width = (float)(sum / free.Height);
                foreach (TreemapHolder holder in row)
                {
                    holder.totalArea = GetRectangle(Orientation.Horizontal, holder, x, y, width, 0);
                    ComputeNextPosition(Orientation.Horizontal, ref x, ref y, width, holder.totalArea.Height);
                }
                free = new RectangleF(free.X + width, free.Y, free.Width - width, free.Height);
            }
        }
    }

    /// <summary>
    /// The icon and label drawn in a tree map box, one a kind of entry.
    /// </summary>
    static class ButtonCache
    {
        private static Dictionary<string, TreemapButton> buttons = new Dictionary<string, TreemapButton>();

        public static TreemapButton GetDefaultButtonFor(TreemapEntry entry)
        {
            string key = entry.Type == fType.Directory ? "\\" : System.IO.Path.GetExtension(entry.FullName).ToLowerInvariant();
            TreemapButton button;
            if (!buttons.TryGetValue(key, out button))
            {
                button = new TreemapButton(entry);
                buttons[key] = button;
            }
            return new TreemapButton(button, entry.Name);
        }
    }

    class TreemapButton
    {
        private Icon icon;
        private string text;
        private Bitmap bitmap;
        private TreemapButton kind;

        internal TreemapButton(TreemapEntry entry)
        {
            icon = entry.Type == fType.File && System.IO.File.Exists(entry.FullName)
                ? Icon.ExtractAssociatedIcon(entry.FullName) : SystemIcons.Application;
        }

        internal TreemapButton(TreemapButton kind, string text)
        {
            this.kind = kind;
            this.text = text;
        }

        /// <summary>The 16 pixel icon, framed when border is set.</summary>
        public Bitmap makeBmp(bool border)
        {
            if (kind != null)
                return kind.makeBmp(border);
            if (bitmap == null)
            {
                bitmap = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.DrawIcon(icon, new Rectangle(0, 0, 16, 16));
                    if (border)
                        g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
                }
            }
            return bitmap;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
