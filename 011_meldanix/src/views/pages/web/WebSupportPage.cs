/*
 * Fills the control with a browser that loads the URL given at construction, unless that URL is
 * null or empty.
 */
using System.Windows.Forms;

namespace meldanix.views.pages.web {
    //===========================================================================
    public partial class WebSupportPage : UserControl {
        //=======================================================================
        public      WebSupportPage
        (string      url) {
            InitializeComponent();
            // For a null or empty URL this returns true and the constructor stops, so Navigate is
            // never called.
            if ( DisplayError( url )) {
                return;
            }
            webBrowser1.Navigate( url );
        }

        //=======================================================================
        private bool DisplayError
        (string url) {
            if ( string.IsNullOrEmpty( url )) {
                return true;
            }
            return false;
        }
    }
}
