using System.Windows.Forms;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// List view painted through a double buffer, so long file lists do not flicker.
    /// </summary>
    public class DoubleBufferedListView : ListView
    {
        public DoubleBufferedListView()
        {
            DoubleBuffered = true;
        }
    }
}
