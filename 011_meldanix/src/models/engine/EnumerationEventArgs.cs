namespace meldanix.models.engine
{
    using System;

    using asapi;

    using meldanix.models.device;
    using meldanix.models.properties;

    /// <summary>
    /// Event arguments containing information about a state transition.
    /// </summary>
    public class StateChangeEventArgs : EventArgs
    {
        /// <summary>
        /// State of Application.
        /// </summary>
        public EnumerationManager.EnumerationState State;

        /// <summary>
        /// Initialize a new instance of the <see cref="StateChangeEventArgs"/> class.
        /// </summary>
        /// <param name="state">
        /// State of the <see cref="EnumerationManager"/>.
        /// </param>
        public StateChangeEventArgs(EnumerationManager.EnumerationState state)
        {
            // The state is stored as given in a public field, so handlers read it directly.
            this.State = state;
        }
    }

    /// <summary>
    /// Event args carrying enumeration progress.
    /// </summary>
    public class EnumerationProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Progress message.
        /// </summary>
        public string ProgressMessage;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumerationProgressEventArgs"/> class.
        /// </summary>
        /// <param name="progressMessage">
        /// Message.
        /// </param>
        public EnumerationProgressEventArgs(string progressMessage)
        {
            // The message is stored as passed, null included, and handlers read it through the
            // public field.
            this.ProgressMessage = progressMessage;
        }
    }
}
