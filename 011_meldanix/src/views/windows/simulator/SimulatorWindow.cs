using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.simulator;
using meldanix.views.custom.controls;

namespace meldanix.views.windows.simulator {
    /// <summary>
    /// This defines the main simulation class.
    /// </summary>
    public class SimulatorWindow : Form, ISimulator {

        /// <summary>
        /// The split container is built with this container, so disposing it in Dispose releases
        /// that control too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedSplitContainer doubleBufferedSplitContainer1;
        private System.Windows.Forms.TextBox textBox1;

        /// <summary>
        /// Constructs a new SimulatorWindow class.
        /// </summary>
        public SimulatorWindow() {
            // This must run first, because it creates textBox1, which setHoverInfo writes to.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the hover text.
        /// </summary>
        /// <param name="informationKey">Specifies the key to the hover
        /// information file.</param>
        public void setHoverInfo(string informationKey, Point location) {
            // The key itself is shown, replacing any earlier text, in the multiline box that fills
            // the lower panel.
            this.textBox1.Text = informationKey;
        }

        /// <summary>
        /// Clears the text in the hover text location.
        /// </summary>
        public void clearHoverInfo() {

        }

        /// <summary>
        /// Sets the main information text.
        /// </summary>
        /// <param name="informationKey">Specifies the key to the main information file.</param>
        public void setMainInfo(string informationKey) {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            // Managed parts are released only when disposing is true. base.Dispose still runs on
            // both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedSplitContainer1 = new meldanix.views.custom.controls.DoubleBufferedSplitContainer(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.doubleBufferedSplitContainer1.Panel2.SuspendLayout();
            this.doubleBufferedSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedSplitContainer1
            // 
            this.doubleBufferedSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedSplitContainer1.Name = "doubleBufferedSplitContainer1";
            this.doubleBufferedSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // doubleBufferedSplitContainer1.Panel2
            // 
            this.doubleBufferedSplitContainer1.Panel2.Controls.Add(this.textBox1);
            this.doubleBufferedSplitContainer1.Size = new System.Drawing.Size(351, 602);
            this.doubleBufferedSplitContainer1.SplitterDistance = 427;
            this.doubleBufferedSplitContainer1.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(351, 171);
            this.textBox1.TabIndex = 0;
            // 
            // SimulatorWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(351, 602);
            this.Controls.Add(this.doubleBufferedSplitContainer1);
            this.Name = "SimulatorWindow";
            this.Text = "SimulatorWindow";
            this.doubleBufferedSplitContainer1.Panel2.ResumeLayout(false);
            this.doubleBufferedSplitContainer1.Panel2.PerformLayout();
            this.doubleBufferedSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
