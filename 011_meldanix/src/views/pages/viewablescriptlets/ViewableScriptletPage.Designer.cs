using System.Windows.Forms;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.viewablescriptlets {
    //===========================================================================
    partial class ViewableScriptletPage {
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
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedPanel1 = new DoubleBufferedPanel( this.components );
            this.tlpDockToMe = new DoubleBufferedTableLayoutPanel( this.components );
            this.doubleBufferedPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.Controls.Add( this.tlpDockToMe );
            this.doubleBufferedPanel1.Dock = DockStyle.Fill;
            this.doubleBufferedPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.doubleBufferedPanel1.Size = new System.Drawing.Size( 753, 598 );
            this.doubleBufferedPanel1.TabIndex = 0;
            // 
            // tlpDockToMe
            // 
            this.tlpDockToMe.ColumnCount = 1;
            this.tlpDockToMe.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ));
            this.tlpDockToMe.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20F ));
            this.tlpDockToMe.Dock = DockStyle.Fill;
            this.tlpDockToMe.Location = new System.Drawing.Point( 0, 0 );
            this.tlpDockToMe.RowCount = 1;
            this.tlpDockToMe.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ));
            this.tlpDockToMe.RowStyles.Add( new RowStyle( SizeType.Absolute, 20F ));
            this.tlpDockToMe.Size = new System.Drawing.Size( 753, 598 );
            this.tlpDockToMe.TabIndex = 0;
            // 
            // ViewableScriptletPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add( this.doubleBufferedPanel1 );
            this.Size = new System.Drawing.Size( 753, 598 );
            this.doubleBufferedPanel1.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        private DoubleBufferedPanel doubleBufferedPanel1;
        private DoubleBufferedTableLayoutPanel tlpDockToMe;
    }
}
