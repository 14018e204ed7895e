using System.Windows.Forms;

namespace meldanix.views.custom.controls.carecenter
{
    /// <summary>
    /// A plain label for the cells of the scan report timeline.
    /// </summary>
    public class SimpleLabel : Label
    {
    }
}
