using System.Windows.Forms;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// The progress bar of the dialogs and test pages.
    /// </summary>
    public class SmartProgressBar : ProgressBar
    {
    }
}
