/*
 * Hosts a WebBrowser that is added to this panel only after its document finishes loading, and
 * keeps it as wide as the panel and as tall as the document body's scroll height, with the
 * browser's own scroll bars off. Once a document has loaded, each resize hides and removes the
 * browser and starts a 400 ms timer whose tick adds it back, shows it and re-fits it.
 * Context-menu, navigation and scripting settings pass straight through to the browser.
 */
using System;
using System.Windows.Forms;

namespace meldanix.views.custom.controls.webbrowser
{
    public class WebBrowserPanel : DoubleBufferedPanel
    {
        private WebBrowser wb;
        private Timer resizeTimer;
        private bool documentTextSet;

        public WebBrowserPanel()
            : base()
        {
            this.wb = new WebBrowser();
            this.wb.Dock = DockStyle.Top;
            this.wb.ScrollBarsEnabled = false;
            // The initial size copies the panel's size at construction; wbResize later replaces
            // the height.
            this.wb.Size = this.Size;
            this.resizeTimer = new Timer();
            this.resizeTimer.Interval = 400;
            this.resizeTimer.Tick += new EventHandler(this.t_Tick);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Before any document has loaded, the browser is not yet in Controls, so there is
            // nothing to hide or remove.
            if (this.documentTextSet)
            {
                this.wb.Visible = false;
                this.Controls.Remove(wb);
                this.resizeTimer.Start();
            }

            this.wbResize();

            base.OnResize(eventargs);
        }

        public bool IsWebBrowserContextMenuEnabled
        {
            get { return this.wb.IsWebBrowserContextMenuEnabled; }
            set { this.wb.IsWebBrowserContextMenuEnabled = value; }
        }

        public bool AllowNavigation
        {
            get { return this.wb.AllowNavigation; }
            set { this.wb.AllowNavigation = value; }
        }

        public object ObjectForScripting
        {
            get { return this.wb.ObjectForScripting; }
            set { this.wb.ObjectForScripting = value; }
        }

        public string DocumentText
        {
            get { return this.wb.DocumentText; }
            set
            {
                this.wb.DocumentText = value;
                // The browser joins the panel only when this handler runs after the page has
                // loaded.
                this.wb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            }
        }



        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.Controls.Add(this.wb);
            this.wbResize();
            this.wb.Visible = true;
            this.documentTextSet = true;
        }

        private void t_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops on its first tick.
            Timer t = (Timer)sender;
            t.Stop();
            this.Controls.Add(this.wb);
            this.wb.Visible = true;
            this.wbResize();
            this.documentTextSet = true;
        }

        private void wbResize()
        {
            if (this.wb != null)
            {
                if (this.wb.Document != null && this.wb.Document.Body != null)
                {
                    // For a body 900 tall in a panel 250 wide, the browser becomes 250 by 900;
                    // with no document or body, the size stays as it was.
                    int controlHeight = this.wb.Document.Body.ScrollRectangle.Height;
                    System.Drawing.Size size = new System.Drawing.Size(this.Width, controlHeight);
                    this.wb.Size = size;
                }
            }
        }


    }
}
