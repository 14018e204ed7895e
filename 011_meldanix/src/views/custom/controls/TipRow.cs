using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using asapi;
using log4net;
using meldanix.controllers;
using meldanix.models.script;
using meldanix.models.properties;
using meldanix.views;

namespace meldanix.views.custom.controls {
    /// <summary>
    /// This object is replaced by more specific TipRows (DoubleBufferedTableLayoutPanel)
    /// </summary>
    public class TipRow : UserControl {
        private IContainer components;
        private static readonly ILog LOG = LogManager.GetLogger( typeof( TipRow ) );

        /// <summary>
        /// The only constructor always throws, so no TipRow can be created. Callers must build one
        /// of the specific DoubleBufferedTableLayoutPanel rows instead.
        /// </summary>
        [Obsolete("Use specific tip rows directly. This generic object is deprecated")]
        public TipRow( asapi.Tip tip ) {
            throw new ApplicationException("shouldn't be using this (generic) tip row");
        }

        /// <summary>
        /// The designer components are released only on an explicit Dispose (disposing is true).
        /// The base class is disposed in both cases.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // TipRow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Name = "TipRow";
            this.Size = new System.Drawing.Size(429, 25);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
