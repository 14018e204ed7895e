namespace meldanix.views.pages.advancedtools
{
    using System;

    /// <summary>
    /// Event arguments for 'SavableUpdated' event.
    /// </summary>
    public class SavableUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Determines whether page is savable.
        /// </summary>
        private bool isSavable = false;

        /// <summary>
        /// Gets a value indicating whether this page is savable.
        /// </summary>
        /// <value><c>true</c> if savable; otherwise, <c>false</c>.</value>
        public bool IsSavable
        {
            get { return this.isSavable; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SavableUpdateEventArgs"/> class.
        /// </summary>
        /// <param name="isSavable">if set to <c>true</c> if page is savable.</param>
        public SavableUpdateEventArgs(bool isSavable)
        {
            // Captured once at construction with no setter, so each handler sees the state as it
            // was when the event was raised.
            this.isSavable = isSavable;
        }

    }
}
