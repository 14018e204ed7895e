namespace meldanix.views.pages.home.touch
{
    /// <summary>
    /// The text keys the touch home page reads as Keys.Member (in the page's own namespace, so
    /// that System.Windows.Forms.Keys stays as it is elsewhere); each is looked up under its own name.
    /// </summary>
    static class Keys
    {
        public const string HOME_PAGE_MY_SYSTEM = "HOME_PAGE_MY_SYSTEM";
        public const string HOME_PAGE_PROFILER_LINK = "HOME_PAGE_PROFILER_LINK";
        public const string HOME_PAGE_TITLE = "HOME_PAGE_TITLE";
        public const string HOME_PAGE_TITLE_INSTRUCTION = "HOME_PAGE_TITLE_INSTRUCTION";
        public const string HOME_PAGE_TITLE_SCRIPTS = "HOME_PAGE_TITLE_SCRIPTS";
        public const string QUICKVIEW_HARDDRIVE = "QUICKVIEW_HARDDRIVE";
        public const string QUICKVIEW_MEMORY = "QUICKVIEW_MEMORY";
        public const string QUICKVIEW_PROCESSOR = "QUICKVIEW_PROCESSOR";
        public const string QUICKVIEW_PRODUCT = "QUICKVIEW_PRODUCT";
        public const string QUICKVIEW_SERIAL = "QUICKVIEW_SERIAL";
        public const string TASKMGR_MODEL = "TASKMGR_MODEL";
        public const string TASKMGR_OS = "TASKMGR_OS";
    }
}
