namespace meldanix.controllers.actions
{
    using meldanix.helpers.externalinterfaces;

    /// <summary>
    /// A specialized action that has a <see cref="Label"/>.
    /// </summary>
    internal interface ILabeledAction : IAction
    {
        /// <summary>
        /// Gets the label text for the action.
        /// </summary>
        string Label
        {
            // Only a getter is declared, so implementers decide how the label is supplied.
            get;
        }
    }
}
