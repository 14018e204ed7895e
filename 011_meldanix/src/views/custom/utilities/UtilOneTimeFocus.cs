namespace meldanix.views.custom.utilities
{
    using System.Windows.Forms;

    /// <summary>
    /// Gives focus to a control the first time it is asked, and never again, so that later
    /// updates of a page do not take the focus from the user.
    /// </summary>
    public class UtilOneTimeFocus
    {
        private bool done;

        public void SetFocusOnce(Control control)
        {
            if (done)
            {
                return;
            }
            done = control.Focus();
        }
    }
}
