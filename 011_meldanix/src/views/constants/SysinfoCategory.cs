namespace meldanix.views.pages.sysinfo
{
    /// <summary>
    /// The layouts the system information page reads as Category.Member (basic and advanced view),
    /// in the page's own namespace; each is its own name.
    /// </summary>
    static class Category
    {
        public const string BasicView = "BasicView";
        public const string AdvView = "AdvView";
    }
}
