/*
 * Draws a zoomable treemap of a TreemapEntry tree on a double-buffered panel and turns mouse input
 * into highlighting, selection, zooming and a file context menu. Setting Model wraps the entry in
 * a TreemapHolder that serves as both the root and the displayed node. Painting hands these to the
 * root's Draw together with the highlighted and selected nodes. Mouse moves map the cursor into
 * the displayed node's rectangle to pick the highlighted node. Right clicks toggle the selection,
 * and the wheel or the zoom buttons change the displayed node and the center offset that DoDraw
 * applies.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime;
using System.Security.Policy;
using System.Windows.Forms;
using meldanix.views.contextmenu;

namespace meldanix.apps.diskutilityapp.TreeMap
{
    public class Treemap : Panel
    {
        private static Pen highlight = new Pen(Color.Red, 1.5f);
        public DiskUtilityApp myParent = null;	//parent class

        private PointF initial = PointF.Empty;
        private PointF final = PointF.Empty;
        /// <summary>
        /// center is the canvas point that DoDraw shifts to the middle of the client area; Zoom
        /// sets it when zooming in.
        /// </summary>
        private PointF center = PointF.Empty;

        /// <summary>
        /// canvas is the drawing area, kept equal to the client rectangle on resize, on an empty
        /// paint and when a model is set; Zoom scales node rectangles by its size.
        /// </summary>
        private Rectangle canvas;

        private ToolTip toolTip;

        /// <summary>
        /// Holds the tooltip's AutoPopDelay from before the pointer entered, so OnMouseLeave can
        /// put it back.
        /// </summary>
        private int defaultToolTipAutoPopDelay;

        private TreemapHolder rootNode;
        private TreemapHolder displayedNode;
        private TreemapHolder highlightedNode;
        private TreemapHolder selectedNode;

        private bool rendered = false;
        private bool disposed;

        private bool mousePressed;


        DiskToolContextMenu toolsMenu = new DiskToolContextMenu();

        public Treemap()
            : base()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);

            // Passing null runs the setter's null branch, which calls Initialize, so the tooltip
            // exists before the first mouse event.
            this.Model = null;
        }

        #region Public Methods
        public TreemapEntry Model
        {
            get
            {
                if (rootNode != null)
                {
                    return rootNode.Node;
                }
                return null;
            }

            set
            {
                // The old holders are disposed before being replaced, and a new model resets
                // displayedNode to the root, which drops any earlier zoom.
                this.rendered = false;

                if (rootNode != null)
                    rootNode.Dispose();
                if (displayedNode != null)
                    displayedNode.Dispose();

                if (value == null)
                {
                    rootNode = null;
                    displayedNode = null;
                    this.Initialize();
                }
                else
                {
                    rootNode = new TreemapHolder(value);
                    displayedNode = rootNode;
                    canvas = this.ClientRectangle;
                }
                this.Invalidate();
            }
        }
        #endregion

        private void Initialize()
        {
            this.toolTip = new ToolTip();
            highlightedNode = null;
            selectedNode = null;
            disposed = false;
            mousePressed = false;

            initial = PointF.Empty;
            final = PointF.Empty;
            canvas = new Rectangle();
            center = PointF.Empty;
        }

        /// <summary>
        /// These write-only setters let outside code choose which nodes DoDraw passes to Draw for
        /// highlight and selection.
        /// </summary>
        public TreemapHolder HighlightedNode
        {
            set { this.highlightedNode = value; }
        }

        public TreemapHolder SelectedNode
        {
            set { this.selectedNode = value; }
        }

        #region Overrides

        protected override void OnPaint(PaintEventArgs args)
        {
            base.OnPaint(args);

            if (rootNode != null)
            {
                this.DoDraw(args.Graphics);
            }
            else
            {

                // With no model, the whole client area is painted in the system control color and
                // canvas is kept in step with the client size.
                args.Graphics.SetClip(this.ClientRectangle);
                this.canvas = this.ClientRectangle;

                args.Graphics.FillRectangle(new SolidBrush(SystemColors.Control),
                    args.ClipRectangle);
            }
        }

        protected void DoDraw(Graphics graphics)
        {
            graphics.SetClip(this.ClientRectangle);
            // The translation undoes the center offset. With a 400-pixel-wide client and center.X
            // of 0, canvas x 0 is drawn at screen x 200.
            graphics.TranslateTransform(this.ClientSize.Width / 2 - this.center.X,
                this.ClientSize.Height / 2 - this.center.Y);
            graphics.SmoothingMode = SmoothingMode.None;

            this.rootNode.Draw((RectangleF)this.canvas, graphics, true,
              1.0f, 1.0f, this.displayedNode, this.highlightedNode, this.selectedNode);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            // While the pointer is over the panel, the tooltip's AutoPopDelay is raised to 32767
            // ms so it stays up for long names. Focus is taken so the panel gets wheel input.
            this.defaultToolTipAutoPopDelay = this.toolTip.AutoPopDelay;
            this.toolTip.AutoPopDelay = 32767;


            this.Focus();

        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            this.toolTip.RemoveAll();
            this.toolTip.AutoPopDelay = this.defaultToolTipAutoPopDelay;

            this.highlightedNode = null;
            this.Refresh();
            // Focus goes back to the parent, and the highlight is cleared so the last hovered node
            // is not left marked.
            this.Parent.Focus();

        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            this.toolTip.RemoveAll();

            if (this.displayedNode == null)
                return;

            bool hit = false;
            float left = e.X;
            float top = e.Y;

            // The cursor becomes a fraction of the client size and is then mapped into the
            // displayed node's rectangle. For example, x 100 of a 400-pixel width gives 0.25; with
            // Rectangle.X 0.5 and Width 0.5, left is 0.5 + 0.25 × 0.5 = 0.625.
            left /= (float)this.ClientRectangle.Width;
            top /= (float)this.ClientRectangle.Height;

            top = top * this.displayedNode.Rectangle.Height +
              this.displayedNode.Rectangle.Y;
            left = left * this.displayedNode.Rectangle.Width +
              this.displayedNode.Rectangle.X;

            TreemapHolder oldHighlighted = this.highlightedNode;
            // GetHighlighted returns the node at that point and reports through hit whether it
            // struck one. The cursor shows a hand only on a hit.
            this.highlightedNode = this.displayedNode.GetHighlighted((float)left, (float)top, ref hit);

            if (hit)
                this.Cursor = Cursors.Hand;
            else
                this.Cursor = Cursors.Default;

            // During a drag, the tooltip and repaint happen only when the highlighted node
            // changes. Otherwise they happen on every move over a node.
            if (this.highlightedNode != null &&
                (!this.mousePressed || this.highlightedNode != oldHighlighted))
            {

                // The tooltip shows the node name and its Value followed by " B".
                this.toolTip.SetToolTip(this, this.highlightedNode.Node.Name +
                    "  " + this.highlightedNode.Value + " B");
                this.Refresh();
            }
        }



        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (this.rootNode != null && e.Button == MouseButtons.Right)
            {
                // Right-clicking the node that is already selected clears the selection. Any other
                // right click selects the highlighted node, or nothing, and opens the context menu
                // for its full name and type.
                selectedNode = selectedNode == highlightedNode ? null : highlightedNode;

                if (selectedNode != null)
                {
                    toolsMenu.GetFileContextMenuStrip(selectedNode.Node.FullName, selectedNode.Node.Type).Show(this, e.X, e.Y);
                }

                this.Refresh();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                // Only a left press records the drag start and closed-hand cursor; OnMouseUp
                // restores the open hand for any button.
                this.Cursor = DiskUtilityApp.handClosed;

                base.OnMouseDown(e);
                this.mousePressed = true;
                this.initial = (Point)e.Location;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);


            this.Cursor = DiskUtilityApp.handOpen;
        }


        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // Resizing resets canvas to the new client rectangle, so Zoom's coordinate math uses
            // the current size.
            this.canvas = this.ClientRectangle;
            this.rendered = false;
            this.Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            this.Zoom(e.Delta, e.Location);
        }
        #endregion


        /// <summary>Zooms into the node at the middle of the panel.</summary>
        public void OnZoomIn()
        {
            // 120 is one standard wheel notch, so these buttons take the same path as one wheel
            // step at the panel center.
            this.Zoom(120, new Point(this.ClientSize.Width / 2, this.ClientSize.Height / 2));
        }

        /// <summary>Steps out to the parent of the displayed node.</summary>
        public void OnZoomOut()
        {
            this.Zoom(-120, new Point(this.ClientSize.Width / 2, this.ClientSize.Height / 2));
        }

        public void Zoom(int delta, Point focus)
        {
            // The focus point is in client pixels. Zoom turns it back into canvas fractions by
            // reversing DoDraw's translation.
            int centerX = focus.X;
            int centerY = focus.Y;

            if (this.displayedNode != null)
            {
                if (delta > 0)
                {
                    // Only stepping out needs the displayed node to have a parent. A positive delta
                    // zooms into the node under the cursor, a negative delta steps out to the
                    // parent, and a delta of zero does nothing.
                    TreemapHolder effective = this.displayedNode.GetHighlighted((centerX - this.canvas.X - this.ClientSize.Width / 2 + this.center.X) / (float)this.canvas.Width,
                        (centerY - this.canvas.Y - this.ClientSize.Height / 2 + this.center.Y) / (float)this.canvas.Height);
                    // A node is chosen only when it differs from the one already displayed;
                    // otherwise nothing changes or repaints.
                    if (effective != this.displayedNode)
                    {
                        // originalWidth is the displayed node's width in pixels, and zoomScale is
                        // how much it grows to fill the canvas. A node 0.5 wide on a 400-pixel
                        // canvas gives originalWidth 200 and zoomScale 2.
                        float originalWidth = this.displayedNode.Rectangle.Width * this.canvas.Width;
                        float originalHeight = this.displayedNode.Rectangle.Height * this.canvas.Height;
                        float zoomScale = this.canvas.Width / originalWidth;
                        // The new center starts from the chosen node's position scaled by
                        // zoomScale. With Rectangle.X 0.25, that term is 0.25 × 400 × 2 = 200.
                        this.center.X = effective.Rectangle.X * this.canvas.Width * zoomScale +
                            (centerX - this.ClientSize.Width / 2 - this.canvas.X) / originalWidth * effective.Rectangle.Width + effective.Rectangle.Width / 2;
                        this.center.Y = effective.Rectangle.Y * this.canvas.Height * zoomScale +
                            (centerY - this.ClientSize.Height / 2 - this.canvas.Y) / originalHeight * effective.Rectangle.Height + effective.Rectangle.Height / 2;

                        this.displayedNode = effective;
                        this.rendered = false;
                        this.Refresh();
                    }
                }
                else if (delta < 0 && this.displayedNode.Parent != null)
                {
                    // Stepping out does not change center, so the parent is drawn with the offset
                    // left by the last zoom-in.
                    this.displayedNode = this.displayedNode.Parent;
                    this.rendered = false;
                    this.Refresh();
                }
            }
        }

        #region Dispose/Initialize

        protected override void Dispose(bool disposing)
        {

            // The disposed flag makes repeated Dispose calls do nothing. The finally block still
            // runs base.Dispose if disposing a holder or the tooltip throws.
            if (!this.disposed)
            {
                try
                {
                    if (disposing)
                    {
                        if (this.rootNode != null)
                        {
                            this.rootNode.Dispose();
                        }
                        if (this.toolTip != null)
                        {
                            this.toolTip.Dispose();
                        }
                        if (this.displayedNode != null)
                        {
                            this.displayedNode.Dispose();
                        }
                        if (this.highlightedNode != null)
                        {
                            this.highlightedNode.Dispose();
                        }
                        if (this.selectedNode != null)
                        {
                            this.selectedNode.Dispose();
                        }
                    }
                    this.disposed = true;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        /// <summary>
        /// Suspends layout, turns off anchoring and enables auto-scroll, then resumes layout
        /// without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Anchor = AnchorStyles.None;
            this.AutoScroll = true;
            this.ResumeLayout(false);
        }

        #endregion

    }



}
