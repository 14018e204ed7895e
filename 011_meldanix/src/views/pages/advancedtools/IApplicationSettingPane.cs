namespace meldanix.views.pages.advancedtools
{

    using System;

    /// <summary>
    /// The user interface type required of an application settings pane.
    /// </summary>
    public interface IApplicationSettingPane
    {
        /// <summary>
        /// Gets whether or not the pane can be saved.
        /// </summary>
        bool Savable { get; }

        /// <summary>
        /// Called when a savable state change occurs so that the parent can 
        /// enable or disable the left bottom button.
        /// </summary>
        event EventHandler<SavableUpdateEventArgs> SavableUpdated;

        /// <summary>
        /// Method called when the parent decides to save changes.
        /// </summary>
        void Save();

        /// <summary>
        /// Method called when the parent wants to cancel any changes made
        /// in the pane.
        /// </summary>
        void Reset();
    }
}
