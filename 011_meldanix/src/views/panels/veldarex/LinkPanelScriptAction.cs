namespace meldanix.views.panels.veldarex
{
    /// <summary>
    /// Represents possible state of the panel's script button.
    /// </summary>
    internal enum LinkPanelScriptAction
    {
        /// <summary>
        /// A separate type from the non-veldarex enum of the same name, so converting between them
        /// needs a cast.
        /// </summary>
        ShowScriptConfirmationPage,
        ShowScriptRunningPage
    };
}
