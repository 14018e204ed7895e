using System.Drawing;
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

        private Color myBackColor_ = Color.Transparent;

        /// <summary>
        /// The background of the tab pages, those there now and those added later.
        /// </summary>
        public Color myBackColor
        {
            get { return myBackColor_; }
            set
            {
                myBackColor_ = value;
                foreach (TabPage page in TabPages)
                {
                    page.BackColor = value;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.BackColor = myBackColor_;
        }
    }
}
