using System.Windows.Forms;
using meldanix.views.custom.utilities;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// Group box whose font is given as a SmartFont, like the other Smart controls.
    /// </summary>
    public class SmartGroupBox : GroupBox
    {
        private SmartFont smartFont = new SmartFont();

        public SmartFont SmartFont
        {
            get { return smartFont; }
            set
            {
                smartFont = value;
                base.Font = smartFont.Font;
            }
        }
    }
}
