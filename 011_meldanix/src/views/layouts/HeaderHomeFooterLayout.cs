/*
 * Arranges three stacked regions (header, page, footer) inside two nested horizontal split
 * containers with fixed splitters. The header sits in the outer container's top panel, and the
 * inner container fills the outer bottom panel, holding the page above the footer. Each region's
 * setter swaps in one docked user control, and its getter hands back that single child or null.
 * The link panel has no region behind it, and footer visibility works by collapsing the inner
 * bottom panel.
 */
using System.Windows.Forms;
using System.Drawing;
using meldanix.views.custom.controls;

namespace meldanix.views.layouts
{
    public partial class HeaderHomeFooterLayout : UserControl, ILayout
    {

        public HeaderHomeFooterLayout()
        {
            // Must run before anything else, since every property below reaches into the split
            // containers it creates.
            InitializeComponent();
            
            //Set the background image layout.
            this.BackgroundImageLayout = ImageLayout.Stretch;
            
        }
        #region Toolbar Panel
        /// <summary>
        /// Header region is the outer top panel; its height stays fixed on resize because the outer
        /// container pins Panel1.
        /// </summary>
        public UserControl HeaderPanelControl
        {
            set
            {

                this.DoubleBufferedSplitContainer1.Panel1.SuspendLayout();
                // Clearing removes the earlier control without disposing it, so the caller keeps
                // ownership of it; passing null just empties the region.
                this.DoubleBufferedSplitContainer1.Panel1.Controls.Clear();

                if (value != null)
                {
                    this.DoubleBufferedSplitContainer1.Panel1.Controls.Add(value);
                    // Docking to fill makes the control track the panel's size whenever the layout
                    // is resized.
                    value.Dock = DockStyle.Fill;
                }
                this.DoubleBufferedSplitContainer1.Panel1.ResumeLayout();
            }
            get
            {
                // A region holds at most one child through these setters, so exactly one child
                // means a control is set; zero returns null.
                if (this.DoubleBufferedSplitContainer1.Panel1.Controls.Count == 1)
                    return (UserControl)this.DoubleBufferedSplitContainer1.Panel1.Controls[0];
                return null;
            }
        }

        #endregion
 
        #region Home Panel
        /// <summary>
        /// Page region is the inner top panel, which takes all spare height because the inner
        /// container pins Panel2 instead.
        /// </summary>
        public UserControl PagePanelControl
        {
            set
            {

                this.DoubleBufferedSplitContainer2.Panel1.SuspendLayout();
                this.DoubleBufferedSplitContainer2.Panel1.Controls.Clear();

                if (value != null)
                {
                    this.DoubleBufferedSplitContainer2.Panel1.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
                this.DoubleBufferedSplitContainer2.Panel1.ResumeLayout();
            }
            get
            {
                if (this.DoubleBufferedSplitContainer2.Panel1.Controls.Count == 1)
                    return (UserControl)this.DoubleBufferedSplitContainer2.Panel1.Controls[0];
                return null;
            }
        }
        #endregion
        #region Link Panel
        /// <summary>
        /// No panel backs this region: reads give null and writes are discarded.
        /// </summary>
        public UserControl LinkPanelControl
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always reports HIDDEN; assigned values are ignored.
        /// </summary>
        public PanelVisibility LinkPanelVisibility
        {
            get
            {
                return PanelVisibility.HIDDEN;
            }
            set
            {
            }
        }
        #endregion
        #region Footer panel
        /// <summary>
        /// Footer region is the inner bottom panel, kept at a fixed height.
        /// </summary>
        public UserControl FooterPanelControl
        {
            get
            {
                if (this.DoubleBufferedSplitContainer2.Panel2.Controls.Count == 1)
                    return (UserControl)this.DoubleBufferedSplitContainer2.Panel2.Controls[0];
                return null;
            }
            set
            {

                this.DoubleBufferedSplitContainer2.Panel2.SuspendLayout();
                this.DoubleBufferedSplitContainer2.Panel2.Controls.Clear();

                if (value != null)
                {
                    this.DoubleBufferedSplitContainer2.Panel2.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
                this.DoubleBufferedSplitContainer2.Panel2.ResumeLayout();
            }
        }

        public PanelVisibility FooterVisibility
        {
            get
            {
                // The collapse state is read, since a child's Visible also reads false while the
                // window is not shown yet.
                if (!this.DoubleBufferedSplitContainer2.Panel2Collapsed)
                    return PanelVisibility.VISIBLE;
                return PanelVisibility.HIDDEN;

            }
            set
            {
                // The collapse flag is written only on a real change, so setting VISIBLE on a
                // footer already shown does nothing.
                if (!this.DoubleBufferedSplitContainer2.Panel2Collapsed && (value == PanelVisibility.HIDDEN))
                {
                    this.DoubleBufferedSplitContainer2.Panel2Collapsed = true;
                }
                else if (this.DoubleBufferedSplitContainer2.Panel2Collapsed && (value == PanelVisibility.VISIBLE))
                {
                    this.DoubleBufferedSplitContainer2.Panel2Collapsed = false;
                }
            }
        }

        #endregion
        /// <summary>
        /// Explicit interface member forwarding to the control's own image, which the constructor
        /// stretches to fill.
        /// </summary>
        Image ILayout.BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }
    }
}
