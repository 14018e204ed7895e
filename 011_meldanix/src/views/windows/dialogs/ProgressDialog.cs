using meldanix.views.windows.dialogs.carecenter;

namespace meldanix.views.windows.dialogs
{
    /// <summary>
    /// The progress dialog of the exit, enumeration, script start and help start-up waits: the
    /// enumeration progress dialog, with a marquee progress bar or, given false, the animated
    /// icons.
    /// </summary>
    public class ProgressDialog : EnumerationProgressDialog
    {
        public ProgressDialog() : base(true) { }

        public ProgressDialog(bool useProgressBar) : base(useProgressBar) { }
    }
}
