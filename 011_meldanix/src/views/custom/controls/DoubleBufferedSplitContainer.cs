using System.ComponentModel;
using System.Windows.Forms;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// Split container painted through a double buffer, as the other DoubleBuffered* controls.
    /// </summary>
    public class DoubleBufferedSplitContainer : SplitContainer
    {
        public DoubleBufferedSplitContainer()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public DoubleBufferedSplitContainer(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
