namespace meldanix.views.layouts
{
    using meldanix.views.custom.controls;
    using System.ComponentModel;

    public class HASLayout : System.Windows.Forms.UserControl, ILayout
    {
        private IContainer components;
        private DoubleBufferedSplitContainer splitter;

        public HASLayout()
        {
            this.InitializeComponent();
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        }

        public System.Windows.Forms.UserControl HeaderPanelControl
        {
            get
            {
                return ((this.splitter.Panel1.Controls.Count == 1) ? ((System.Windows.Forms.UserControl)this.splitter.Panel1.Controls[0]) : null);
            }
            set
            {
                this.splitter.Panel1.SuspendLayout();
                this.splitter.Panel1.Controls.Clear();
                if (value != null)
                {
                    this.splitter.Panel1.Controls.Add(value);
                    value.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                this.splitter.Panel1.ResumeLayout();
            }
        }

        public System.Windows.Forms.UserControl PagePanelControl
        {
            get
            {
                return ((this.splitter.Panel2.Controls.Count == 1) ? ((System.Windows.Forms.UserControl)this.splitter.Panel2.Controls[0]) : null);
            }
            set
            {
                this.splitter.Panel2.SuspendLayout();
                this.splitter.Panel2.Controls.Clear();
                if (value != null)
                {
                    this.splitter.Panel2.Controls.Add(value);
                    value.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                this.splitter.Panel2.ResumeLayout();
            }
        }

        public System.Windows.Forms.UserControl LinkPanelControl
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public System.Windows.Forms.UserControl FooterPanelControl
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public PanelVisibility FooterVisibility
        {
            get
            {
                return PanelVisibility.HIDDEN;
            }
            set
            {
            }
        }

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

        System.Drawing.Image ILayout.BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitter = new DoubleBufferedSplitContainer();
            this.splitter.SuspendLayout();
            this.SuspendLayout();
            this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitter.IsSplitterFixed = true;
            this.splitter.Location = new System.Drawing.Point(0, 0);
            this.splitter.Name = "splitter";
            this.splitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitter.Size = new System.Drawing.Size(720, 0x20f);
            this.splitter.SplitterDistance = 100;
            this.splitter.TabIndex = 0;
            this.splitter.TabStop = false;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(this.splitter);
            this.Name = "HASLayout";
            base.Size = new System.Drawing.Size(720, 0x20f);
            this.splitter.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
