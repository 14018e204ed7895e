using System.Windows.Forms;
using Cursors = System.Windows.Forms.Cursors;
using Message = System.Windows.Forms.Message;
using meldanix.models.properties;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// SmartTabControl is a TabControl that switches to right-to-left layout for RTL languages.
    /// </summary>
    public class SmartTabControl : TabControl
    {
        public SmartTabControl()
        {
            // workaround for RTL display issue for this control.
            if (Localization.IsRTLLanguage)
            {
                RightToLeft = RightToLeft.Yes;
                // RightToLeftLayout mirrors the tabs only while RightToLeft is Yes. The language
                // is checked once, at construction.
                RightToLeftLayout = true;
            }
        }
    }
}
