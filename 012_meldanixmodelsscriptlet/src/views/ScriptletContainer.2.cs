/*
 * Hosts scriptlets in a WebBrowser control. It loads one generated frame page, then shows, moves
 * and removes scriptlets by queuing JavaScript calls into that page. displayedScriptlets_ records
 * every scriptlet shown, by name, and displayedOffers_ records which offer fills each numbered
 * slot. Each display method renders the body with HtmlGenerator, wraps it as an evaluable
 * JavaScript string, and queues a meldanix call. It also installs an OnRequireRedisplay callback
 * so the scriptlet can redraw itself later. Offers come when the all-offers-loaded event fires:
 * priorities are rerun and the top two offers fill slots 0 and 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;

using log4net;
using asapi;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet.views
{
    public sealed class ScriptletContainer : WebBrowser, ScriptletView
    {
        public ScriptletContainer(string pageName, string templateName, DisplayStyle style, bool showOffers)
        {
            var mainControllerInterface = MainControllerStorage.Get;
            pageName_ = pageName;
            // Sets meldanix.pageName through the shared dynamic code runner, with pageName placed
            // inside single quotes.
            DynamicCodeRunnerStorage.Get.Add(new DynamicCode("meldanix.pageName = '" + pageName + "';", null));
            showOffers_ = showOffers;
            GotFocus += new EventHandler(webbrowser_GotFocus);
            preferredStyle_ = style;
            ScrollBarsEnabled = false;
            IsWebBrowserContextMenuEnabled = false;
            AllowWebBrowserDrop = false;
            WebBrowserShortcutsEnabled = false;
            // Writes the frame page to a temporary file and navigates to it before the COM bridge
            // and queued script are set up.
            HtmlForScriptlet = HtmlGenerator.GenerateMultiScriptletFrameHtml(pageName_,templateName);

            ObjectForScripting = new ComBridge(this);

            // Only the ExpandedActionItem style shows the minimize button; every other style shows
            // the expand button.
            if (style.Name == DisplayStyle.ExpandedActionItem.Name)
            {
                queue_.AddJavaScript("meldanix.Show('minimize-button'); meldanix.Hide('expand-button');");
            } 
            else
            {
                queue_.AddJavaScript("meldanix.Show('expand-button'); meldanix.Hide('minimize-button')");
            }
            // Registered under a key built from the page name; offers are loaded only after this
            // event fires.
            mainControllerInterface.RegisterAllOffersLoadedEventUnsafe(
                "ScriptletContainer:" + pageName,
                BeginOfferProcess);
        }

        void webbrowser_GotFocus(object sender, EventArgs e)
        {
            // With Shift held, as when tabbing backwards into the control, focus goes to the last
            // control in the page; otherwise to the first.
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift)
            {
                queue_.AddJavaScript("meldanix.SetFocusToLastControl();");
            }
            else
            {
                queue_.AddJavaScript("meldanix.SetFocusToFirstControl();");
            }
        }

        /// <summary>
        /// Where a scriptlet is placed; Unknown falls back to the style and then to action item.
        /// </summary>
        enum ScriptletLocation
        {
            Unknown,
            ActionItem,
            Offer,
            Message
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Navigating to about:blank unloads the current page before the control is
                // disposed.
                this.Navigate("about:blank");
            }
            base.Dispose(disposing);
        }

        private meldanix.helpers.externalinterfaces.EmbeddableJscriptObject DefaultEmbeddableJscriptObject()
        {
            return new ComBridge(this);
        }

        public void DisplayScriptlet(ViewableScriptlet scriptlet)
        {
            ScriptletLocation scriptletType = ScriptletLocation.Unknown;
            // The location attribute, written by earlier displays, takes priority over the style,
            // so a scriptlet keeps its place on redisplay.
            string location = scriptlet.Scriptlet.ScriptletController.getAttribute("location");
            if (location == "offer")
                scriptletType = ScriptletLocation.Offer;
            else if (location == "actionitem")
                scriptletType = ScriptletLocation.ActionItem;
            else if (location == "message")
                scriptletType = ScriptletLocation.Message;
            if (scriptletType == ScriptletLocation.Unknown)//backwards compatibility. Check header files instead.
            {
                // The style is consulted only when the attribute is missing or unrecognised; a
                // style matching none of these still ends up as an action item.
                DisplayStyle style = scriptlet.Scriptlet.Style;
                if (style == DisplayStyle.SmallActionItem || style == DisplayStyle.ExpandedActionItem)
                    scriptletType = ScriptletLocation.ActionItem;
                if (style == DisplayStyle.Offer || style == DisplayStyle.ExpandedOffer)
                    scriptletType = ScriptletLocation.Offer;
                if (style == DisplayStyle.Message)
                    scriptletType = ScriptletLocation.Message;
            }
            if (scriptletType == ScriptletLocation.Offer) 
            {
                string position = scriptlet.Scriptlet.ScriptletController.getAttribute("position");
                // Convert.ToInt32 turns a null string into 0 and throws FormatException on
                // non-numeric text; this call is outside DisplayOffer's catch.
                int pos = Convert.ToInt32(position);
                DisplayOffer(scriptlet, pos);
                return;
            }

            if (scriptletType == ScriptletLocation.Message)
            {
                DisplayMessage(scriptlet);
                return;
            }
            DisplayActionItem(scriptlet);
        }

        // C++ does not have overridable functions cast by baseclass, so it does this instead
        public void DisplayScriptlet(object scriptlet)
        {
            // An argument that is not a ViewableScriptlet throws InvalidCastException.
            DisplayScriptlet((ViewableScriptlet)scriptlet);
        }

        public void ResizeAllScriptlets(DisplayStyle newStyle)
        {
            List<string> hiddenScriptlets = new List<string>();
            // A scriptlet is restyled only if no offer slot holds it and its location attribute is
            // not 'offer'; offers keep their style and are just redrawn in their slots.
            foreach (string scriptlet in displayedScriptlets_.Keys)
            {
                bool isDisplayed = false;
                foreach (ViewableScriptlet offer in displayedOffers_.Values)
                {
                    if (offer.Name == scriptlet)
                        isDisplayed = true;
                }
                if (!isDisplayed &&
                    displayedScriptlets_[scriptlet].Scriptlet.ScriptletController.getAttribute("location") != "offer")
                {
                    hiddenScriptlets.Add(scriptlet);
                }
            }

            // Names are collected first because DisplayScriptlet writes to displayedScriptlets_,
            // which would break an enumeration still in progress.
            foreach (string scriptlet in hiddenScriptlets)
            {
                ViewableScriptlet viewable = displayedScriptlets_[scriptlet];
                viewable.Scriptlet.Style = newStyle;
                DisplayScriptlet(viewable);
            }

            foreach (KeyValuePair<int, ViewableScriptlet> offer in displayedOffers_)
            {
                RedisplayOffer(offer.Value, offer.Key);
            }
        }

        public DisplayStyle GetStyle(string scriptletName)
        {
            // An unknown name reports DisplayStyle.Invisible rather than failing.
            if (displayedScriptlets_.ContainsKey(scriptletName))
            {
                return displayedScriptlets_[scriptletName].Scriptlet.Style;
            }
            return DisplayStyle.Invisible;
        }

        public string GetStyleName(string scriptletName)
        {
            return GetStyle(scriptletName).Name;
        }

        public void SetStyle(string scriptletName, DisplayStyle style)
        {
            // Only a displayed scriptlet may be restyled; otherwise the error is logged and
            // ApplicationException thrown. The new style is not redrawn here.
            if (!displayedScriptlets_.ContainsKey(scriptletName))
            {
                log_.Error("Attempt was made to set a style for an undisplayed scriptlet: " + scriptletName);
                throw new System.ApplicationException("Attempt was made to set a style for an undisplayed scriptlet: " + scriptletName);
            }
            displayedScriptlets_[scriptletName].Scriptlet.Style = style;
        }

        public void SetStyleName(string scriptletName, string styleName)
        {
            // The style name is resolved with DisplayStyle.Lookup before SetStyle's checks apply.
            SetStyle(scriptletName, DisplayStyle.Lookup(styleName));
        }

        public string GetBrowserAttribute(string name)
        {
            // ViewAttributes answers an empty string for unknown keys.
            return attributes_.Get(this, name);
        }

        public ViewableScriptlet GetScriptlet(string name)
        {
            if (displayedScriptlets_.ContainsKey(name))
                return displayedScriptlets_[name];

            return null;
        }

        public ScriptletController GetController(string name)
        {
            ViewableScriptlet viewable = GetScriptlet(name);
            if (viewable != null)
                return viewable.Scriptlet.ScriptletController;

            return null;
        }

        public List<ViewableScriptlet> Scriptlets
        {
            get
            {
                // Builds a new list on each call, so callers can change it without touching the
                // container's records.
                List<ViewableScriptlet> scriptlets = new List<ViewableScriptlet>();
                
                foreach (ViewableScriptlet scriptlet in displayedScriptlets_.Values)
                {
                    scriptlets.Add(scriptlet);
                }
                return scriptlets;
            }
        }

        public string GetJavaScriptToExecute()
        {
            return queue_.GetJavaScriptToExecute();                  
        }

        public helpers.externalinterfaces.JavaScriptQueueInterface JavaScriptQueue
        {
            get
            {
                return queue_;
            }
        }

        public string GetWebPageContentsForDebugging()
        {
            // Needs a loaded document; returns the OuterHtml of its first html element.
            return this.Document.GetElementsByTagName("html")[0].OuterHtml;
        }

        private void BeginOfferProcess(Object arg)
        {
            List<ViewableScriptlet> viewables = (List<ViewableScriptlet>)arg;
            // LoadOffers is passed as the callback that RerunPriorities receives for the Offer
            // category.
            ScriptletLoader.Instance.RerunPriorities(Category.Offer, LoadOffers);
        }

        private void LoadOffers()
        {
            List<ViewableScriptlet> offers = ScriptletLoader.Instance.GetLoadedCategory(Category.Offer);            
            // Sorted with PriorityComparerViewableScriptlet so index 0 fills slot 0. Example: with
            // three offers and showOffers_ true, the first two after sorting take slots 0 and 1
            // and the third is not shown; with showOffers_ false no slot changes.
            offers.Sort(new PriorityComparerViewableScriptlet());
            log_.Debug("LoadOffers found " + offers.Count.ToString() + " offers.");
            if(offers.Count >= 1 && showOffers_)
                DisplayOffer(offers[0], 0);
            if(offers.Count >= 2 && showOffers_)
                DisplayOffer(offers[1], 1);
        }

        public void DisplayActionItem(ViewableScriptlet scriptlet)
        {
            // Only a first display applies preferredStyle_; a scriptlet already recorded keeps its
            // current style, which ResizeAllScriptlets or SetStyle may have set.
            if (!displayedScriptlets_.ContainsKey(scriptlet.Name))
            {
                scriptlet.Scriptlet.Style = preferredStyle_;
            }
            scriptlet.Scriptlet.ScriptletController.setAttribute("location", "actionitem");
            displayedScriptlets_[scriptlet.Name] = scriptlet;
            scriptlet.SetView(this);
            var html = HtmlGenerator.GenerateHtml(scriptlet);
            string eval = UtilityFunctions.EvalableJavaScriptString(html);
            StringBuilder displayCode = new StringBuilder();
            // Queues meldanix.DisplayScriptlet with name, page and status as quoted strings and
            // the HTML as the value from EvalableJavaScriptString, unquoted here.
            displayCode.Append("meldanix.DisplayScriptlet('");
            displayCode.Append(scriptlet.Scriptlet.Name);
            displayCode.Append("', '");
            displayCode.Append(pageName_);
            displayCode.Append("', '");
            displayCode.Append(scriptlet.Scriptlet.Status.ToString());
            displayCode.Append("', ");
            displayCode.Append(eval);
            displayCode.Append(" );");
            queue_.AddJavaScript(displayCode.ToString());

            // A redisplay reruns this whole method, so the attribute, record and callback are set
            // again each time.
            scriptlet.Scriptlet.OnRequireRedisplay = new OnRequireRedisplayDelegate(
                (Scriptlet script) =>
                {
                    DisplayActionItem(scriptlet);
                });
        }

        private void DisplayOffer(ViewableScriptlet scriptlet, int position)
        {
            ViewableScriptlet previousScriptlet;
            try
            {
                log_.Debug("ScriptletContainer.DisplayOffer displaying " + 
                    scriptlet.Name + " in position " + position.ToString());
                displayedScriptlets_[scriptlet.Name] = scriptlet;
                scriptlet.SetView(this);
                previousScriptlet = null;
                // Remembers the slot's previous offer so it can be detached below.
                if (displayedOffers_.ContainsKey(position))
                {
                    previousScriptlet = displayedOffers_[position];
                }
                // Reported as viewed on every display, including redisplays raised by the callback
                // set below.
                Prioritizer.Instance.ScriptletViewed(scriptlet);
                displayedOffers_[position] = scriptlet;

                // The previous offer in this slot loses its redisplay callback, so it cannot
                // redraw over the new one; showing the same scriptlet again keeps its callback.
                if (previousScriptlet != null &&
                    previousScriptlet.Name != scriptlet.Name)
                    previousScriptlet.Scriptlet.OnRequireRedisplay = null;

                scriptlet.Scriptlet.ScriptletController.setAttribute("location", "offer");
                scriptlet.Scriptlet.ScriptletController.setAttribute("position", position.ToString());

                RedisplayOffer(scriptlet, position);

                // The callback redraws only while this scriptlet still holds the slot it was
                // placed in.
                scriptlet.Scriptlet.OnRequireRedisplay = new OnRequireRedisplayDelegate(
                    (Scriptlet script) =>
                    {
                        //can't just test against position bc it might have moved from a bug.
                        if (displayedOffers_[position].Name == script.Name)
                            DisplayOffer(scriptlet, position);
                    });
            }
            catch (System.Exception ex)
            {
                // Any failure is logged and swallowed, so the caller carries on.
                log_.Error("Could not display offer. Threw exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Only queues the redraw; records, attributes and callbacks are left as they are, which
        /// lets ResizeAllScriptlets redraw offers in place.
        /// </summary>
        private void RedisplayOffer(ViewableScriptlet scriptlet, int position)
        {
            log_.Debug("RedisplayOffer redisplaying " + scriptlet.Name + " in position " + position.ToString());
            var html = HtmlGenerator.GenerateHtml(scriptlet);
            string eval = UtilityFunctions.EvalableJavaScriptString(html);
            StringBuilder displayCode = new StringBuilder();
            displayCode.Append("meldanix.DisplayOffer('");
            displayCode.Append(scriptlet.Scriptlet.Name);
            displayCode.Append("', '");
            displayCode.Append(pageName_);
            displayCode.Append("', ");
            displayCode.Append(position.ToString());
            displayCode.Append(", ");
            displayCode.Append(eval);
            displayCode.Append( " );");
            queue_.AddJavaScript(displayCode.ToString());
        }

        /// <summary>
        /// Works like DisplayOffer without slots; its redisplay callback only redraws.
        /// </summary>
        private void DisplayMessage(ViewableScriptlet scriptlet)
        {
            try
            {
                log_.Debug("ScriptletContainer.DisplayMessage displaying " + scriptlet.Name);
                displayedScriptlets_[scriptlet.Name] = scriptlet;
                scriptlet.SetView(this);
                scriptlet.Scriptlet.ScriptletController.setAttribute("location", "message");

                RedisplayMessage(scriptlet);

                scriptlet.Scriptlet.OnRequireRedisplay = new OnRequireRedisplayDelegate(
                    (Scriptlet script) =>
                    {
                        RedisplayMessage(scriptlet);
                    });
            }
            catch (System.Exception ex)
            {
                log_.Error("Could not display message. Threw exception: " + ex.Message);
            }
        }

        private void RedisplayMessage(ViewableScriptlet scriptlet)
        {
            log_.Debug("RedisplayMessage redisplaying " + scriptlet.Name);
            var html = HtmlGenerator.GenerateHtml(scriptlet);
            string eval = UtilityFunctions.EvalableJavaScriptString(html);
            StringBuilder displayCode = new StringBuilder();
            displayCode.Append("meldanix.DisplayMessage('");
            displayCode.Append(scriptlet.Name);
            displayCode.Append("', '");
            displayCode.Append(pageName_);
            displayCode.Append("', ");
            displayCode.Append(eval);
            displayCode.Append(" );");
            queue_.AddJavaScript(displayCode.ToString());
        }

        /// <summary>
        /// Only queues removal in the page; the entry stays in displayedScriptlets_, so
        /// GetScriptlet and GetStyle still find it.
        /// </summary>
        public void RemoveScriptlet(ViewableScriptlet scriptlet)
        {
            StringBuilder displayCode = new StringBuilder();
            displayCode.Append("meldanix.RemoveScriptlet('");
            displayCode.Append(scriptlet.Name);
            displayCode.Append("');");
            queue_.AddJavaScript(displayCode.ToString());
        }

        public void RemoveScriptlet(string name)
        {
            // A name that is not displayed is ignored.
            if (displayedScriptlets_.ContainsKey(name))
            {
                RemoveScriptlet(displayedScriptlets_[name]);
            }
        }

        /// <summary>
        /// Takes a fresh temporary file name, writes the HTML to that name plus '.html', and
        /// navigates there, under a lock on the container.
        /// </summary>
        private string HtmlForScriptlet
        {
            set
            {
                lock(this)
                {
                    tempFilePath_ = Path.GetTempFileName();
                    string tempHTMLFile = tempFilePath_ + ".html";
                    File.WriteAllText(tempHTMLFile, value);
                    this.Navigate(new System.Uri(tempHTMLFile));
                }
            }
        }

        /// <summary>
        /// Style given to an action item on its first display.
        /// </summary>
        private DisplayStyle preferredStyle_ = null;
        private ViewAttributes attributes_ = new ViewAttributes();
        private string pageName_;
        private bool showOffers_;
        /// <summary>
        /// Maps each offer slot number to the offer shown there; LoadOffers fills slots 0 and 1.
        /// </summary>
        Dictionary<int, ViewableScriptlet> displayedOffers_ = new Dictionary<int, ViewableScriptlet>();
        /// <summary>
        /// Every scriptlet this container has displayed, keyed by name; the display methods add or
        /// replace entries.
        /// </summary>
        Dictionary<string, ViewableScriptlet> displayedScriptlets_ = new Dictionary<string, ViewableScriptlet>();

        private static ILog log_ = LogManager.GetLogger(typeof(ScriptletContainer));
        private string tempFilePath_ = null;
        /// <summary>
        /// JavaScript waiting for the page, read through GetJavaScriptToExecute.
        /// </summary>
        private JavaScriptQueue queue_ = new JavaScriptQueue();
    }
}
