/*
 * Lays out a header above a left link panel and a right page panel, using two nested
 * double-buffered split containers. The horizontal container's top panel holds the header, and its
 * bottom panel holds the vertical container, whose left and right panels hold the link and page
 * controls. Each panel setter swaps in one docked child, and each getter returns that child only
 * when the panel holds exactly one control.
 */
using System;
using System.Windows.Forms;

using log4net;

using meldanix.views.custom.controls;

namespace meldanix.views.layouts {
    public class ClassicLayout : UserControl, ILayout {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ClassicLayout));
        
        private System.ComponentModel.IContainer components;
        private DoubleBufferedSplitContainer horizontalDoubleBufferedSplitContainer;
        private DoubleBufferedSplitContainer verticalDoubleBufferedSplitContainer;
        
        /// <summary>
        /// AllPaintingInWmPaint works together with DoubleBuffered, which InitializeComponent sets,
        /// to cut flicker; the stretch layout applies to any image assigned through
        /// ILayout.BackgroundImage.
        /// </summary>
        public ClassicLayout() {
            InitializeComponent();
            
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public UserControl HeaderPanelControl {
            // Returns null when the panel is empty or holds more than one control; the cast relies
            // on the single child having been added by this setter.
            get { return horizontalDoubleBufferedSplitContainer.Panel1.Controls.Count == 1 ? (UserControl) horizontalDoubleBufferedSplitContainer.Panel1.Controls[0] : null; }

            set {
                // Suspending layout makes the clear and the add cost one layout pass instead of
                // one pass for each change.
                horizontalDoubleBufferedSplitContainer.Panel1.SuspendLayout();
                
                // Clear detaches the previous control without disposing it, so the caller still
                // owns it; a null value leaves the panel empty.
                horizontalDoubleBufferedSplitContainer.Panel1.Controls.Clear();
                
                if (value != null) {
                    horizontalDoubleBufferedSplitContainer.Panel1.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                    value.SizeChanged += HeaderSizeChanged;
                }
                
                horizontalDoubleBufferedSplitContainer.Panel1.ResumeLayout();
            }
        }

        private void HeaderSizeChanged(object sender, EventArgs e) {
            
        }

        public UserControl PagePanelControl {
            get { return verticalDoubleBufferedSplitContainer.Panel2.Controls.Count == 1 ? (UserControl) verticalDoubleBufferedSplitContainer.Panel2.Controls[0] : null; }

            set {
                verticalDoubleBufferedSplitContainer.Panel2.SuspendLayout();
                
                verticalDoubleBufferedSplitContainer.Panel2.Controls.Clear();
                
                if (value != null) {
                    verticalDoubleBufferedSplitContainer.Panel2.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
                
                verticalDoubleBufferedSplitContainer.Panel2.ResumeLayout();
            }
        }

        public UserControl LinkPanelControl {
            get { return verticalDoubleBufferedSplitContainer.Panel1.Controls.Count == 1 ? (UserControl) verticalDoubleBufferedSplitContainer.Panel1.Controls[0] : null; }

            set {
                verticalDoubleBufferedSplitContainer.Panel1.SuspendLayout();
                
                verticalDoubleBufferedSplitContainer.Panel1.Controls.Clear();
                
                if (value != null) {
                    verticalDoubleBufferedSplitContainer.Panel1.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
                
                verticalDoubleBufferedSplitContainer.Panel1.ResumeLayout();
            }
        }

        public UserControl FooterPanelControl {
            get { return null; }

            set { }
        }

        public PanelVisibility FooterVisibility {
            get { return PanelVisibility.HIDDEN; }

            set { }
        }

        public PanelVisibility LinkPanelVisibility {
            get { return PanelVisibility.HIDDEN; }
            
            set { }
        }

        /// <summary>
        /// Explicit implementation forwards to the inherited property, so an image set through the
        /// interface uses the stretch layout from the constructor.
        /// </summary>
        System.Drawing.Image ILayout.BackgroundImage {
            get { return BackgroundImage; }

            set { BackgroundImage = value; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// The horizontal container is anchored on all four sides at the control's own 841 by 653
        /// size, so it resizes with the control; the vertical one docks to fill the lower panel.
        /// ResumeLayout(false) applies no layout until the next pass.
        /// </summary>
        private void InitializeComponent() {
            horizontalDoubleBufferedSplitContainer = new DoubleBufferedSplitContainer();
            verticalDoubleBufferedSplitContainer = new DoubleBufferedSplitContainer();
            
            horizontalDoubleBufferedSplitContainer.Panel2.SuspendLayout();
            horizontalDoubleBufferedSplitContainer.SuspendLayout();
            verticalDoubleBufferedSplitContainer.SuspendLayout();
            SuspendLayout();
            
            // 
            // horizontalDoubleBufferedSplitContainer
            // 
            horizontalDoubleBufferedSplitContainer.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            horizontalDoubleBufferedSplitContainer.BackColor = System.Drawing.Color.Transparent;
            horizontalDoubleBufferedSplitContainer.FixedPanel = FixedPanel.Panel1;
            horizontalDoubleBufferedSplitContainer.IsSplitterFixed = true;
            horizontalDoubleBufferedSplitContainer.Location = new System.Drawing.Point(0, 0);
            horizontalDoubleBufferedSplitContainer.Name = "horizontalDoubleBufferedSplitContainer";
            horizontalDoubleBufferedSplitContainer.Orientation = Orientation.Horizontal;
            
            // 
            // horizontalDoubleBufferedSplitContainer.Panel1
            // 
            horizontalDoubleBufferedSplitContainer.Panel1.BackColor = System.Drawing.Color.Transparent;
            
            // 
            // horizontalDoubleBufferedSplitContainer.Panel2
            // 
            horizontalDoubleBufferedSplitContainer.Panel2.Controls.Add(verticalDoubleBufferedSplitContainer);
            horizontalDoubleBufferedSplitContainer.Size = new System.Drawing.Size(841, 653);
            horizontalDoubleBufferedSplitContainer.SplitterDistance = 105;
            horizontalDoubleBufferedSplitContainer.TabIndex = 0;
            horizontalDoubleBufferedSplitContainer.TabStop = false;
            
            // 
            // verticalDoubleBufferedSplitContainer
            // 
            verticalDoubleBufferedSplitContainer.Dock = DockStyle.Fill;
            verticalDoubleBufferedSplitContainer.FixedPanel = FixedPanel.Panel1;
            verticalDoubleBufferedSplitContainer.IsSplitterFixed = true;
            verticalDoubleBufferedSplitContainer.Location = new System.Drawing.Point(0, 0);
            verticalDoubleBufferedSplitContainer.Name = "verticalDoubleBufferedSplitContainer";
            
            // 
            // verticalDoubleBufferedSplitContainer.Panel2
            // 
            verticalDoubleBufferedSplitContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
            verticalDoubleBufferedSplitContainer.Size = new System.Drawing.Size(841, 544);
            verticalDoubleBufferedSplitContainer.SplitterDistance = 193;
            verticalDoubleBufferedSplitContainer.TabIndex = 0;
            verticalDoubleBufferedSplitContainer.TabStop = false;
            
            // 
            // this
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(horizontalDoubleBufferedSplitContainer);
            DoubleBuffered = true;
            Name = "this";
            Size = new System.Drawing.Size(841, 653);
            
            horizontalDoubleBufferedSplitContainer.Panel2.ResumeLayout(false);
            horizontalDoubleBufferedSplitContainer.ResumeLayout(false);
            verticalDoubleBufferedSplitContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
