/*
 * Shows one scriptlet in an embedded web browser. DisplayScriptlet follows the scriptlet's
 * redirect and makes this view its controller's view. It then generates the page from a page name,
 * a template name and the current style, writes the page to a temp file and navigates there. The
 * scriptlet's redisplay callback repeats the whole process. The browser's scripting object (a
 * ComBridge unless another is given) lets the page call the host, and a JavaScriptQueue holds code
 * for the page to collect. Disposal deletes the temp files, detaches the scriptlet and drops the
 * browser, and afterwards the members that check for a null browser do nothing.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Drawing;

using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet.views
{
    public class HtmlView : WebBrowserPanel, ScriptletView, ScriptletDisplayer
    {
        private string pageName_;
        private string templateName_;
        private string tempFilePath_;
        protected WebBrowser browser_;
        private EmbeddableJscriptObject jscriptObject_;
        private DisplayStyle style_;
        private ViewableScriptlet scriptletToDisplay_ = null;
        private static readonly ILog log_ = LogManager.GetLogger(typeof(HtmlView));
        private JavaScriptQueue queue_ = new JavaScriptQueue();
        private ViewAttributes attributes_ = new ViewAttributes();
        /// <summary>
        /// Pixels that SetControlSize takes off the parent's width when the style has no fixed
        /// width.
        /// </summary>
        public static readonly int scrollBarAdjustment_ = 20;

        public HtmlView(DisplayStyle style, string pageName, string templateName)
            : this(style, pageName, templateName, null)
        {
        }

        public HtmlView(DisplayStyle style, string pageName, string templateName, EmbeddableJscriptObject objectForScripting)
        {
            pageName_ = pageName;
            templateName_ = templateName;
            this.Margin = new Padding(0);
            InitializeBrowser(objectForScripting);
            style_ = style;
        }

        protected override void Dispose(bool flag)
        {
            // Runs only on explicit disposal; the finalizer below deletes just the temp files,
            // because other managed objects may already be finalized by then.
            if (flag)
            {
                CleanupTempFile();
                UndisplayCurrentScriptlet();
                browser_.Dispose();
                browser_ = null;
            }
            base.Dispose(flag);
        }

        /// <summary>
        /// Deletes the temp files even when Dispose was never called.
        /// </summary>
        ~HtmlView()  
        {
            CleanupTempFile();
        }

        public void DisplayScriptlet(ViewableScriptlet scriptlet)
        {
            if (browser_ == null)
            {
                return;
            }
            // The previous scriptlet is detached first, so its redisplay callback and its
            // controller's view no longer point here.
            UndisplayCurrentScriptlet();
            // The redirected scriptlet, not the argument, is the one shown and later returned by
            // GetScriptlet and Scriptlets.
            scriptletToDisplay_ = ViewableScriptlet.CompleteScriptletConversion(scriptlet.Scriptlet.GetRedirectedScriptlet());
            Scriptlet real = scriptletToDisplay_.Scriptlet;
            real.ScriptletController.View = this;
            HtmlForScriptlet = HtmlGenerator.GenerateHtml(pageName_, templateName_, scriptletToDisplay_, style_);
            // Set after the page is written, replacing any earlier callback. Its argument is
            // ignored, and the stored scriptlet goes back through DisplayScriptlet, so it is
            // detached, redirected and rendered again.
            real.OnRequireRedisplay = (unused) =>
            {
                // For this view, we loose all work done before a redisplay event, or even in the
                // span of time while the event is firing. For other views, like the statemachine
                // view, only true redisplay events are fired and the rest of the events are handled
                // by normal Javascript code.
                DisplayScriptlet(scriptletToDisplay_);
            };
        }

        /// <summary>
        /// Untyped overload that casts, so an argument that is not a ViewableScriptlet throws
        /// InvalidCastException.
        /// </summary>
        public void DisplayScriptlet(object scriptlet)
        {
            DisplayScriptlet((ViewableScriptlet)scriptlet);
        }

        public void ResizeAllScriptlets(DisplayStyle newStyle)
        {
        }

        /// <summary>
        /// One view holds one style, so the scriptlet name is ignored here and in SetStyle.
        /// </summary>
        public DisplayStyle GetStyle(string name)
        {
            return style_;
        }

        public string GetStyleName(string name)
        {
            DisplayStyle style = GetStyle(name);
            return style.Name;
        }

        public void SetStyle(string scriptletName, DisplayStyle style)
        {
            style_ = style;
            // Resizes only when the style fixes both width and height; otherwise only the stored
            // style changes.
            if (style_.Height != null && style_.Width != null)
            {
                SetControlSize(style_.Width.Value, style_.Height.Value);
            }
        }

        public void SetStyleName(string scriptletName, string styleName)
        {
            SetStyle(scriptletName, DisplayStyle.Lookup(styleName));
        }

        public void ChangeLocation(string url)
        {
            if (browser_ != null)
            {
                browser_.Navigate(url);
            }
        }

        public ViewableScriptlet GetScriptlet(string name)
        {
            if (scriptletToDisplay_ != null && scriptletToDisplay_.Name == name)
            {
                return scriptletToDisplay_;
            }
            return null;
        }

        public ScriptletController GetController(string name)
        {
            ViewableScriptlet scrip = GetScriptlet(name);
            if (scrip != null)
            {
                return scrip.Scriptlet.ScriptletController;
            }
            return null;
        }

        public List<ViewableScriptlet> Scriptlets
        {
            get
            {
                // A one-element list holding the current scriptlet, which is null before the first
                // display.
                return new List<ViewableScriptlet>() { this.scriptletToDisplay_ };
            }
        }

        public string GetJavaScriptToExecute()
        {
            // Needs a scriptlet to have been displayed, since scriptletToDisplay_ is dereferenced.
            return scriptletToDisplay_.Scriptlet.ScriptletController.GetJavaScriptToExecute();
        }

        public JavaScriptQueueInterface JavaScriptQueue
        {
            get 
            {
                return queue_;
            }
        }

        public string GetWebPageContentsForDebugging()
        {
            if (browser_ != null)
            {
                return this.browser_.Document.GetElementsByTagName("html")[0].OuterHtml;
            }
            return "";
        }

        public string GetBrowserAttribute(string name)
        {
            return this.attributes_.Get(browser_, name);
        }

        private string HtmlForScriptlet
        {
            set
            {
                lock (this)
                {
                    // GetTempFileName creates an empty file. The page goes into a second file with
                    // ".html" appended, so both must be deleted. An earlier path held here is
                    // deleted before it is replaced.
                    CleanupTempFile();
                    tempFilePath_ = Path.GetTempFileName();
                    string tempFilePath = tempFilePath_ + ".html";
                    File.WriteAllText(tempFilePath, value);
                    if (browser_ != null)
                    {
                        browser_.Navigate(new System.Uri(tempFilePath));
                    }
                }
            }
        }

        private void InitializeBrowser(EmbeddableJscriptObject objectForScripting)
        {
            jscriptObject_ = objectForScripting ?? DefaultEmbeddableJscriptObject();
            browser_ = new WebBrowser();
            
            // WinForms exposes this object to the page as window.external. It is assigned before
            // the browser is added to the panel.
            browser_.ObjectForScripting = jscriptObject_;
            browser_.ScrollBarsEnabled = false;
            browser_.IsWebBrowserContextMenuEnabled = false;
            browser_.WebBrowserShortcutsEnabled = false;
            browser_.Margin = new Padding(0);
            WrapContents = false;

            this.Controls.Add(browser_);
        }

        /// <summary>
        /// Virtual so a subclass can supply a different scripting object; the default bridges page
        /// calls back to this view.
        /// </summary>
        protected virtual EmbeddableJscriptObject DefaultEmbeddableJscriptObject()
        {
            return new ComBridge(this);
        }

        private void CleanupTempFile()
        {
            lock (this)
            {
                if (tempFilePath_ != null)
                {
                    // Each delete has its own try, so a failure on the first file still lets the
                    // second be deleted. Only IOException is caught and logged, and the path is
                    // cleared either way.
                    try
                    {
                        File.Delete(tempFilePath_);
                    }
                    catch (IOException e)
                    {
                        log_.Warn("Failed to clean up first temp file from HtmlView because of: " + e.ToString());
                    }
                    try
                    {
                        File.Delete(tempFilePath_ + ".html");
                    }
                    catch (IOException e)
                    {
                        log_.Warn("Failed to clean up second temp file from HtmlView because of: " + e.ToString());
                    }
                    tempFilePath_ = null;
                }
            }
        }

        protected EmbeddableJscriptObject JavaScriptObject 
        { 
            get
            {
                return jscriptObject_;
            }
        }

        private void SetControlSize(int width, int height)
        {
            if (browser_ == null)
            {
                return;
            }
            if (this.Parent != null)
            {
                // With no fixed width, the width argument is ignored. For a parent 400 wide and a
                // width adjustment of 10, the panel and the browser become 400 + 10 - 20 = 390
                // wide. The browser's height uses BrowserAdjustment, while the panel's height uses
                // ControlAdjustment.
                if (style_.Width == null)
                {
                    this.Width = this.Parent.Width + style_.ControlAdjustment.Width - scrollBarAdjustment_;
                    this.Height = height + style_.ControlAdjustment.Height;
                    browser_.ClientSize = new Size(this.Parent.Width + style_.ControlAdjustment.Width - scrollBarAdjustment_, height + style_.BrowserAdjustment.Height);
                }
                else
                {
                    this.Width = width + style_.ControlAdjustment.Width;
                    this.Height = height + style_.ControlAdjustment.Height;
                    browser_.ClientSize = new Size(width + style_.ControlAdjustment.Width, height + style_.BrowserAdjustment.Height);
                }
            }
            else
            {
                // Without a parent, the given width and height are used as they are, plus the
                // adjustments.
                this.Width = width + style_.ControlAdjustment.Width;
                this.Height = height + style_.ControlAdjustment.Height;
                browser_.ClientSize = new Size(width + style_.ControlAdjustment.Width, height + style_.BrowserAdjustment.Height);
            }
            if (scriptletToDisplay_ != null)
            {
                log_.Debug("HtmlView containing " + scriptletToDisplay_.Scriptlet.Name + " is set to (" + this.Width + "," + this.Height + ") and browser is set to (" + browser_.ClientSize.Width + "," + browser_.ClientSize.Height + ").");
            }
        }

        protected override void OnParentChanged(EventArgs args)
        {
            if (this.Parent != null)
            {
                // When the style leaves a side open, the parent's size less twice its total margin
                // on that axis is passed. For a parent 300 high with a vertical margin of 6, the
                // height is 288.
                SetControlSize(
                    style_.Width ?? (this.Parent.Width - 2 * this.Parent.Margin.Horizontal),
                    style_.Height ?? (this.Parent.Height - 2 * this.Parent.Margin.Vertical));
            }
        }

        private void UndisplayCurrentScriptlet()
        {
            if (scriptletToDisplay_ != null)
            {
                // Keeps the old scriptlet's redisplay from redrawing this view and detaches this
                // view from the old controller.
                scriptletToDisplay_.Scriptlet.OnRequireRedisplay = null;
                scriptletToDisplay_.SetView(null);                
            }
        }
    }

    /// <summary>
    /// Warning: This class will never display a scriptlet. It exists simply to run
    /// Javascript. If you need to display a scriptlets, use HtmlView
    /// </summary>
    class DynamicCodeRunnerControl : HtmlView
    {
        /// <summary>
        /// Loads the DynamicCodeRunner page with MainTemplate and the supplied scripting object.
        /// </summary>
        internal DynamicCodeRunnerControl(DisplayStyle style, EmbeddableJscriptObject obj) 
            : base(style, "DynamicCodeRunner", "MainTemplate", obj)
        {
        }

        /// <summary>
        /// Hides the inherited method with new and only forwards to it.
        /// </summary>
        public new void ChangeLocation(string url)
        {
            base.ChangeLocation(url);
        }
    }

    public class DynamicCodeRunnerStorage
    {
        /// <summary>
        /// A single DynamicCodeRunner is created once during type initialization and returned
        /// through its interface.
        /// </summary>
        private static DynamicCodeRunner value_ = new DynamicCodeRunner();
        public static DynamicCodeRunnerInterface Get { get { return value_; } }
    }
}
