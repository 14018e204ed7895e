namespace meldanix.views.pages.sysinfo
{
    using System.Windows.Forms;
    using meldanix.models.sysinfo.page;
    using meldanix.views.pages.sysinfo.webbrowsercontent;

    /// <summary>
    /// The system information as a web page. Each SysinfoPageHandler is a fresh page handler for
    /// one iteration; when its iteration completes, its page is shown.
    /// </summary>
    public class WebBrowserSysinfoControl : UserControl
    {
        private readonly WebBrowser browser = new WebBrowser();
        private TemplatedHTMLViewSysinfoPageHandler handler = new TemplatedHTMLViewSysinfoPageHandler();

        public WebBrowserSysinfoControl()
        {
            browser.Dock = DockStyle.Fill;
            Controls.Add(browser);
        }

        public ISysinfoPageHandler SysinfoPageHandler
        {
            get
            {
                handler = new TemplatedHTMLViewSysinfoPageHandler();
                TemplatedHTMLViewSysinfoPageHandler current = handler;
                current.OnIterationDone += delegate { browser.DocumentText = current.GetHTML(true); };
                return current;
            }
        }

        /// <summary>The page of the last iteration, for the screen or, given false, for a file.</summary>
        public string GetHTML(bool forUI)
        {
            return handler.GetHTML(forUI);
        }

        public void Print()
        {
            browser.Print();
        }
    }
}
