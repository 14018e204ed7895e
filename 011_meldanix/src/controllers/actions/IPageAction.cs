namespace meldanix.controllers.actions
{
    using meldanix.helpers.externalinterfaces;


    /// <summary>
    /// An action that is proxied through a page.
    /// </summary>
    public interface IPageAction : IAction
    {
        /// <summary>
        /// Determines if the action requires disabling other actions when
        /// being run.
        /// </summary>
        bool RequiresDisablingToRunTests();

        /// <summary>
        /// Determines if the action requires the footer to be hidden in order to run, alongside the
        /// link panel check.
        /// </summary>
        bool NeedsFooterHidden();

        /// <summary>
        /// Determines if the action requires the link panel to be hidden in order to run. 
        /// </summary>
        /// <returns>Whether or not the action needs the link panel hidden.</returns>
        bool NeedsLinkPanelHidden();
    }
}
