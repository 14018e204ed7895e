namespace meldanix.views.headers.systemtools
{
    using meldanix.controllers.actions;

    /// <summary>
    /// The page action of a header button, with something more to do when the button launches it:
    /// Execute runs the additional action, then the page action; the rest is the page action's.
    /// </summary>
    public class LaunchButtonAction : IPageAction
    {
        public delegate void AdditionalAction();

        private readonly IPageAction pageAction;
        private readonly AdditionalAction additionalAction;

        public LaunchButtonAction(IPageAction pageAction, AdditionalAction additionalAction)
        {
            this.pageAction = pageAction;
            this.additionalAction = additionalAction;
        }

        public void Execute()
        {
            additionalAction();
            pageAction.Execute();
        }

        public bool CacheAction() { return pageAction.CacheAction(); }

        public string HeaderString { get { return pageAction.HeaderString; } }

        public bool CanExecute() { return pageAction.CanExecute(); }

        public bool RequiresDisablingToRunTests() { return pageAction.RequiresDisablingToRunTests(); }

        public bool NeedsFooterHidden() { return pageAction.NeedsFooterHidden(); }

        public bool NeedsLinkPanelHidden() { return pageAction.NeedsLinkPanelHidden(); }
    }
}
