/*
 * Wraps a TreemapEntry as a treemap node that keeps two rectangles: selfArea, where the node
 * paints itself, and totalArea, which bounds the node together with its children. calcChilds or
 * ComputeBounds places the children with Squarify, starting from the shortest side of totalArea,
 * so totalArea must be set before either is called. Hit testing, drawing and search then recurse
 * through childs in list order. Drawing paints the parent before its children, so children appear
 * on top of it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using meldanix.views.custom.utilities;

namespace meldanix.apps.diskutilityapp.TreeMap
{
    public partial class TreemapHolder : IDisposable, IComparable
    {
        /// <summary>
        /// Minimum width and height for an unselected node to get its icon and label.
        /// </summary>
        private static float cutofflength = 20f;
        /// <summary>
        /// Font and pens are static, so every holder shares one instance of each.
        /// </summary>
        private static Font displayFont = new SmartFont(SmartFontSize.Small_2).Font;
        private static Pen border = new Pen(Color.Black);
        /// <summary>
        /// Red 1.5-wide outline, used only for the selected node.
        /// </summary>
        private static Pen highlight = new Pen(Color.Red, 1.5f);
        private TreemapEntry node;
        private bool recurse = true;
        /// <summary>
        /// getTotalFromSelf grows a self rectangle by 2 on each side, e.g. (10,10,50,30) becomes
        /// (8,8,54,34).
        /// </summary>
        private RectangleF totalArea, selfArea;
        /// <summary>
        /// Area in square units that GetRectangle divides by a side length to get a strip's
        /// thickness.
        /// </summary>
        private double realAreaSize;

        private List<TreemapHolder> childs = new List<TreemapHolder>();

        public TreemapEntry Node
        {
            get
            {
                return node;
            }
        }

        public TreemapHolder(TreemapEntry entry)
        {
            node = entry;
        }

        private bool disposed = false;
        /// <summary>
        /// Dispose(bool) does nothing here; it is virtual so a subclass can release its own
        /// resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        ~TreemapHolder()
        {
            Dispose(false);
        }
        protected virtual void Dispose(bool disposing)
        {

        }

        internal virtual double TotalSize
        {
            get
            {
                return node.Size;
            }
        }

        internal virtual List<TreemapHolder> Childs
        {
            get
            {
                return childs;
            }
        }

        internal virtual RectangleF SelfArea
        {
            get
            {
                return selfArea;
            }
            set
            {
                selfArea = value;
            }
        }

        internal virtual RectangleF TotalArea
        {
            get
            {
                return totalArea;
            }
            set
            {
                totalArea = value;
            }
        }

        internal virtual bool Recurse
        {
            get
            {
                return recurse;
            }
        }

        /// <summary>
        /// Depth-first search that matches on FullName equality. Returns the first match or null if
        /// none. A null entry throws when its FullName is read.
        /// </summary>
        public TreemapHolder find(TreemapEntry entry)
        {
            if (this.Node.FullName.Equals(entry.FullName))
            {
                return this;
            }

            if (selfArea != null)
            {
                foreach (TreemapHolder holder in childs)
                {
                    TreemapHolder temp = holder.find(entry);
                    if (temp != null)
                    {
                        return temp;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns this node when its own rectangle holds the point. Otherwise, if the point lies
        /// in totalArea, the first child that reports a hit wins; if none does, the point is in a
        /// margin between children and this node is returned. A point outside totalArea gives null.
        /// </summary>
        public TreemapHolder entryAtPoint(ref PointF point)
        {
            TreemapHolder returnEntry = null;
            if (selfArea.Contains(point))
            {
                returnEntry = this;
            }
            else
            {
                if (totalArea.Contains(point))
                {
                    foreach (TreemapHolder holder in childs)
                    {
                        returnEntry = holder.entryAtPoint(ref point);
                        if (returnEntry != null)
                        {
                            break;
                        }
                    }
                    if (returnEntry == null)
                    {
                        returnEntry = this;
                    }
                }
            }

            return returnEntry;
        }

        public TreemapHolder topEntryAtPoint(ref Point point)
        {
            // Point converts implicitly to PointF, so the integer hit test reuses the float path.
            PointF pointF = point;
            return entryAtPoint(ref pointF);
        }

        public void calcChilds()
        {
            Squarify(Childs, new List<TreemapHolder>(), GetShortestSide());
        }

        protected virtual void ComputeBounds()
        {
            Squarify(Childs, new List<TreemapHolder>(), GetShortestSide());
        }

        /// <summary>
        /// Draw childs into the given Graphics.
        /// </summary>
        public void drawChilds(Graphics graphics, TreemapHolder highlightedNode, TreemapHolder selectedNode)
        {
            // An empty selfArea skips painting this node, but the loop below still draws its
            // children.
            if (selfArea != null && selfArea != RectangleF.Empty)
            {
                // A highlighted or selected node gets a lighter version of its fill colour from
                // ControlPaint.Light.
                if (this != highlightedNode && this != selectedNode)
                {
                    graphics.FillRectangle(new SolidBrush(this.node.Filling), selfArea.X, selfArea.Y, selfArea.Width, selfArea.Height);
                }
                else
                {
                    graphics.FillRectangle(new SolidBrush(System.Windows.Forms.ControlPaint.Light(this.node.Filling)), selfArea.X, selfArea.Y, selfArea.Width, selfArea.Height);
                }
                graphics.DrawRectangle((this == selectedNode) ? highlight : border, selfArea.X, selfArea.Y, selfArea.Width, selfArea.Height);
                // The selected node always gets its icon and label, set in by 5 units, whatever
                // its size.
                if (this == selectedNode)
                {
                    graphics.DrawImage(ButtonCache.GetDefaultButtonFor(this.Node).makeBmp(AllLines), new PointF(this.selfArea.Location.X + 5, this.selfArea.Location.Y + 5));
                    graphics.DrawString((string)ButtonCache.GetDefaultButtonFor(this.Node).ToString(), displayFont, new SolidBrush(Color.Black),
                        new RectangleF(new PointF(this.selfArea.Location.X + 5 + 16, this.selfArea.Location.Y + 5), TextDrawingSize), sfmt);
                }
                else
                {
                    // Other nodes need both sides at least cutofflength; a 25 by 15 node gets no
                    // icon or label.
                    if (selfArea.Width >= cutofflength && selfArea.Height >= cutofflength)
                    {
                        graphics.DrawImage(ButtonCache.GetDefaultButtonFor(this.Node).makeBmp(AllLines), new PointF(this.selfArea.Location.X, this.selfArea.Location.Y));
                        graphics.DrawString((string)ButtonCache.GetDefaultButtonFor(this.Node).ToString(), displayFont, new SolidBrush(Color.Black), new PointF(this.selfArea.Location.X + 16, this.selfArea.Location.Y));
                    }
                }
            }

            // Children are drawn after the parent, so they paint over it.
            foreach (TreemapHolder holder in childs)
            {
                holder.drawChilds(graphics, highlightedNode, selectedNode);
            }
        }

        /// <summary>
        /// A horizontal strip spans the full width and gets height area/width: an area of 600
        /// across a width of 40 gives a height of 15. A vertical strip gets width area/height
        /// instead.
        /// </summary>
        protected virtual RectangleF GetRectangle(Orientation orientation, TreemapHolder holder, float x, float y, float width, float height)
        {
            RectangleF retValue;
            if (orientation == Orientation.Horizontal)
            {
                retValue = new RectangleF(x, y, width, (float)(holder.realAreaSize / width));
            }
            else
            {
                retValue = new RectangleF(x, y, (float)(holder.realAreaSize / height), height);
            }

            return retValue;
        }

        /// <summary>
        /// Horizontal strips stack downward by their height; vertical strips advance rightward by
        /// their width.
        /// </summary>
        protected virtual void ComputeNextPosition(Orientation orientation, ref float xPos, ref float yPos, float width, float height)
        {
            if (orientation == Orientation.Horizontal)
            {
                yPos = yPos + height;
            }
            else
            {
                xPos = xPos + width;
            }
        }

        private float GetShortestSide()
        {
            // A 300 by 200 totalArea gives 200.
            return Math.Min(totalArea.Width, totalArea.Height);
        }

        private Orientation GetOrientation()
        {
            // A square counts as tall, so it gets horizontal strips.
            return totalArea.Width <= totalArea.Height ? Orientation.Horizontal : Orientation.Vertical;
        }

        private bool IsValidHolder(TreemapHolder holder)
        {
            // The size is rounded with banker's rounding, so 0.4 and 0.5 both round to 0 and fail,
            // while 0.6 rounds to 1 and passes.
            return (holder != null) && (holder.TotalSize != double.NaN) && !Math.Round(holder.TotalSize, 0).Equals(0);
        }

        private bool IsValidSize(SizeF size)
        {
            // SizeF.Empty is 0 by 0, so only a zero size fails.
            return !size.Equals(SizeF.Empty);
        }

        private RectangleF getTotalFromSelf(RectangleF rect)
        {
            return new RectangleF(rect.Location.X - 2, rect.Location.Y - 2, rect.Width + 4, rect.Height + 4);
        }

        int IComparable.CompareTo(object obj)
        {
            // Every object compares as equal, so sorting through this interface imposes no order.
            return 0;
        }
    }
}
