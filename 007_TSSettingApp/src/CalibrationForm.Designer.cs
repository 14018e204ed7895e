namespace TSSettingApp
{
    partial class CalibrationForm
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSSettingApp.CalibrationForm));
            this.CalibrationModeLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.BeepTimer = new System.Windows.Forms.Timer(this.components);
            this.CalibrationMsgTB = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // CalibrationModeLabel
            // 
            this.CalibrationModeLabel.AccessibleDescription = null;
            this.CalibrationModeLabel.AccessibleName = null;
            resources.ApplyResources(this.CalibrationModeLabel, "CalibrationModeLabel");
            this.CalibrationModeLabel.Name = "CalibrationModeLabel";
            this.CalibrationModeLabel.Click += new System.EventHandler(this.CalibrationModeLabel_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.AccessibleDescription = null;
            this.CloseButton.AccessibleName = null;
            resources.ApplyResources(this.CloseButton, "CloseButton");
            this.CloseButton.BackgroundImage = null;
            this.CloseButton.Font = null;
            this.CloseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.Close_Click);
            // 
            // BeepTimer
            // 
            this.BeepTimer.Tick += new System.EventHandler(this.BeepTimer_Tick);
            // 
            // CalibrationMsgTB
            // 
            this.CalibrationMsgTB.AccessibleDescription = null;
            this.CalibrationMsgTB.AccessibleName = null;
            resources.ApplyResources(this.CalibrationMsgTB, "CalibrationMsgTB");
            this.CalibrationMsgTB.BackColor = System.Drawing.Color.Black;
            this.CalibrationMsgTB.BackgroundImage = null;
            this.CalibrationMsgTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CalibrationMsgTB.ForeColor = System.Drawing.Color.White;
            this.CalibrationMsgTB.Name = "CalibrationMsgTB";
            this.CalibrationMsgTB.ReadOnly = true;
            this.CalibrationMsgTB.TabStop = false;
            // 
            // CalibrationForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.CalibrationMsgTB);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.CalibrationModeLabel);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = null;
            this.ForeColor = System.Drawing.SystemColors.Info;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibrationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CalibrationForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormClosedEvent);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CalibrationForm_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CalibrationForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CalibrationModeLabel;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Timer BeepTimer;
        private System.Windows.Forms.TextBox CalibrationMsgTB;
    }
}
