/*
 * Hosts the given HtmlView in a one-cell table layout inside a panel, both double-buffered and
 * filling this control.
 */
using System.Windows.Forms;
using meldanix.models.scriptlet.views;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.viewablescriptlets {
    //===========================================================================
    public partial class ViewableScriptletPage : UserControl {
        //=======================================================================
        public  ViewableScriptletPage( HtmlView  childControl ) {
            InitializeComponent();
            // InitializeComponent must run first, because it creates tlpDockToMe.
            tlpDockToMe.Controls.Add( childControl );
        }
    }
}
