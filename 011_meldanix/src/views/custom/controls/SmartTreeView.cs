/*
 * Tree view that switches to a mirrored right-to-left layout when Localization reports a
 * right-to-left language, checked once at construction.
 */
using System.Windows.Forms;
using meldanix.models.properties;

namespace meldanix.views.custom.controls
{
    public class SmartTreeView : TreeView
    {
        public SmartTreeView()
        {
            if (Localization.IsRTLLanguage)
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                RightToLeftLayout = true;
            }
        }
    }
}
