namespace meldanix.views.windows.dialogs
{
    /// <summary>
    /// The interface of the progress dialog for communicating with its
    /// providers.
    /// </summary>
    internal interface IProgressDialog
    {
        /// <summary>
        /// Gets or sets the title of the progress dialog.
        /// </summary>
        string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the caption of the progress dialog.
        /// </summary>
        string Caption
        {
            get;
            set;
        }

        /// <summary>
        /// Sets whether or not the progress is hidden or not.  This exists
        /// to support retrieving hardware information in the background as
        /// the progress bar shouldn't be shown in that scenario.
        /// </summary>
        bool Hidden
        {
            // Hidden is settable, so a provider can switch between showing progress and running in
            // the background.
            get;
            set;
        }

        /// <summary>
        /// Method to show the progress dialog.
        /// </summary>
        void ShowDialog();

        /// <summary>
        /// Counterpart to ShowDialog, closing the progress dialog it opened.
        /// </summary>
        void CloseDialog();
    }
}
