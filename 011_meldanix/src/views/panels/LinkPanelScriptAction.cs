namespace meldanix.views.panels
{
    /// <summary>
    /// Represents possible state of the panel's scirpt button.
    /// </summary>
    internal enum LinkPanelScriptAction
    {
        /// <summary>
        /// A separate type from the veldarex enum of the same name, so converting between them
        /// needs a cast.
        /// </summary>
        ShowScriptConfirmationPage,
        ShowScriptRunningPage
    };
}
