namespace meldanix.views.custom.controls.systemtools {
    partial class HomeTwoImageTextButton  {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.imagesPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.leftImage = new System.Windows.Forms.PictureBox();
            this.centerText = new meldanix.views.custom.controls.SmartLabel();
            this.rightLabel = new meldanix.views.custom.controls.SmartLabel();
            this.imagesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftImage)).BeginInit();
            this.SuspendLayout();
            // 
            // imagesPanel
            // 
            this.imagesPanel.ColumnCount = 3;
            this.imagesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.imagesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.imagesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.imagesPanel.Controls.Add(this.leftImage, 0, 0);
            this.imagesPanel.Controls.Add(this.centerText, 1, 0);
            this.imagesPanel.Controls.Add(this.rightLabel, 2, 0);
            this.imagesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagesPanel.Location = new System.Drawing.Point(0, 0);
            this.imagesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.imagesPanel.Name = "imagesPanel";
            this.imagesPanel.RowCount = 1;
            this.imagesPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.imagesPanel.Size = new System.Drawing.Size(240, 80);
            this.imagesPanel.TabIndex = 0;
            this.imagesPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imagesPanel_MouseClick);
            // 
            // leftImage
            // 
            this.leftImage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.leftImage.Location = new System.Drawing.Point(7, 16);
            this.leftImage.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.leftImage.Name = "leftImage";
            this.leftImage.Size = new System.Drawing.Size(48, 48);
            this.leftImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.leftImage.TabIndex = 0;
            this.leftImage.TabStop = false;
            this.leftImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.leftImage_MouseClick);
            // 
            // centerText
            // 
            this.centerText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.centerText.ApplyDialogStyle = true;
            this.centerText.AutoSize = true;
            this.centerText.Location = new System.Drawing.Point(62, 33);
            this.centerText.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.centerText.Name = "centerText";
            this.centerText.Size = new System.Drawing.Size(64, 13);
            this.centerText.TabIndex = 2;
            this.centerText.Text = "SmartLabel";
            this.centerText.MouseClick += new System.Windows.Forms.MouseEventHandler(this.centerText_MouseClick);
            // 
            // rightLabel
            // 
            this.rightLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rightLabel.AutoSize = true;
            this.rightLabel.Location = new System.Drawing.Point(217, 32);
            this.rightLabel.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.rightLabel.Name = "rightLabel";
            this.rightLabel.Size = new System.Drawing.Size(16, 16);
            this.rightLabel.TabIndex = 3;
            this.rightLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rightLabel_MouseClick);
            // 
            // HomeTwoImageTextButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.imagesPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "HomeTwoImageTextButton";
            this.Size = new System.Drawing.Size(240, 80);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HomeTwoImageTextButton_MouseClick);
            this.imagesPanel.ResumeLayout(false);
            this.imagesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftImage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel imagesPanel;
        private System.Windows.Forms.PictureBox leftImage;
        private meldanix.views.custom.controls.SmartLabel centerText;
        private meldanix.views.custom.controls.SmartLabel rightLabel;

        public System.Windows.Forms.PictureBox LeftImage {
            get { return leftImage; }
        }

        public System.Windows.Forms.Label RightLabel {
            get { return rightLabel; }
        }

        public void UpdateRightLabel(int issues) {
            this.rightLabel.Image = Properties.Resources.Info_Circle_Icon;
            this.rightLabel.Text = issues.ToString();
            this.rightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        public meldanix.views.custom.controls.SmartLabel CenterLabel {
            get { return centerText; }
        }

        public delegate void SharedMouseClick(object sender, System.Windows.Forms.MouseEventArgs e);
        public event SharedMouseClick MouseClick_Common;
    }
}
