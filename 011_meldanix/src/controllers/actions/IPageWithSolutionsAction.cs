namespace meldanix.controllers.actions
{
    /// <summary>
    /// A page action whose page shows scriptlet solutions; restoring it after a restart marks the
    /// restart as a solution restart.
    /// </summary>
    public interface IPageWithSolutionsAction : IPageAction
    {
    }
}
