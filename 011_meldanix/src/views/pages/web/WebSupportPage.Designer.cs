using System.Windows.Forms;

namespace meldanix.views.pages.web {
    //===========================================================================
    partial class WebSupportPage {
        private System.ComponentModel.IContainer components = null;

        //=======================================================================
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null )) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        //=======================================================================
        private void InitializeComponent() {
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point( 0, 0 );
            this.webBrowser1.MinimumSize = new System.Drawing.Size( 20, 20 );
            this.webBrowser1.Size = new System.Drawing.Size( 682, 582 );
            this.webBrowser1.TabIndex = 0;
            // 
            // WebSupportPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add( this.webBrowser1 );
            this.Size = new System.Drawing.Size( 682, 582 );
            this.ResumeLayout( false );
        }

        private WebBrowser webBrowser1;
    }
}
