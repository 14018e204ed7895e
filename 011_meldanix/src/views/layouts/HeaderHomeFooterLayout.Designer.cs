namespace meldanix.views.layouts
{
    partial class HeaderHomeFooterLayout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DoubleBufferedSplitContainer1 = new meldanix.views.custom.controls.DoubleBufferedSplitContainer(this.components);
            this.DoubleBufferedSplitContainer2 = new meldanix.views.custom.controls.DoubleBufferedSplitContainer(this.components);
            this.DoubleBufferedSplitContainer1.Panel2.SuspendLayout();
            this.DoubleBufferedSplitContainer1.SuspendLayout();
            this.DoubleBufferedSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DoubleBufferedSplitContainer1
            // 
            this.DoubleBufferedSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoubleBufferedSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.DoubleBufferedSplitContainer1.IsSplitterFixed = true;
            this.DoubleBufferedSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.DoubleBufferedSplitContainer1.Name = "DoubleBufferedSplitContainer1";
            this.DoubleBufferedSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // DoubleBufferedSplitContainer1.Panel2
            // 
            this.DoubleBufferedSplitContainer1.Panel2.Controls.Add(this.DoubleBufferedSplitContainer2);
            this.DoubleBufferedSplitContainer1.Size = new System.Drawing.Size(799, 695);
            this.DoubleBufferedSplitContainer1.SplitterDistance = 124;
            this.DoubleBufferedSplitContainer1.SplitterWidth = 1;
            this.DoubleBufferedSplitContainer1.TabIndex = 0;
            this.DoubleBufferedSplitContainer1.TabStop = false;
            // 
            // DoubleBufferedSplitContainer2
            // 
            this.DoubleBufferedSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoubleBufferedSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.DoubleBufferedSplitContainer2.IsSplitterFixed = true;
            this.DoubleBufferedSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.DoubleBufferedSplitContainer2.Name = "DoubleBufferedSplitContainer2";
            this.DoubleBufferedSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.DoubleBufferedSplitContainer2.Size = new System.Drawing.Size(799, 570);
            this.DoubleBufferedSplitContainer2.SplitterDistance = 418;
            this.DoubleBufferedSplitContainer2.SplitterWidth = 1;
            this.DoubleBufferedSplitContainer2.TabIndex = 0;
            this.DoubleBufferedSplitContainer2.TabStop = false;
            // 
            // HeaderHomeFooterLayout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.DoubleBufferedSplitContainer1);
            this.Name = "HeaderHomeFooterLayout";
            this.Size = new System.Drawing.Size(799, 695);
            this.DoubleBufferedSplitContainer1.Panel2.ResumeLayout(false);
            this.DoubleBufferedSplitContainer1.ResumeLayout(false);
            this.DoubleBufferedSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private meldanix.views.custom.controls.DoubleBufferedSplitContainer DoubleBufferedSplitContainer1;
        private meldanix.views.custom.controls.DoubleBufferedSplitContainer DoubleBufferedSplitContainer2;
    }
}
