using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using log4net;
using asapi;

//interface requirements
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.observers;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.loader;

namespace meldanix.models.scriptlet.views
{
	/// <summary>
	/// One WebBrowser page per container. After the initial navigation, every scriptlet change
	/// reaches the page as a queued JavaScript call. displayedScriptlets_ holds everything shown,
	/// including offers; displayedOffers_ holds only the offers, keyed by slot.
	/// </summary>
	public sealed class ScriptletContainer : WebBrowser, ScriptletView, ScriptletDisplayer
	{
		//Logging
		static private ILog log_ = LogManager.GetLogger(typeof(ScriptletContainer));
		//The style scriptlets are displayed in when they are made
        private DisplayStyle preferredStyle_;
        //The name of the current page the scriptlet is on
		private string pageName_;
		//If offers are displayed on the page
		private Boolean showOffers_;
        //A map of attributes copied from MELDANIX to the c2Scriptlet called Page
		private ViewAttributes attributes_ = new ViewAttributes();
        //The offers that are currently displayed, indexed by their position
        private Dictionary<int, ViewableScriptlet> displayedOffers_ = new Dictionary<int, ViewableScriptlet>();
		/// <summary>
		/// Set by HtmlForScriptlet; the page itself lives at this path plus ".html".
		/// </summary>
		private string tempFilePath_ = null;
		//The scriptlets that are currently displayed, indexed by their name (such as meldanix.ie.updates)
		private Dictionary<string, ViewableScriptlet> displayedScriptlets_ = new Dictionary<string, ViewableScriptlet>();
		//Queue for javascript to be run to allow web browser to remove its stack
		JavaScriptQueue queue_ = new JavaScriptQueue();

        //constructor
        //pageName represents the page the scriptlet appears on such as about-updates
        public ScriptletContainer(string pageName, string templateName, DisplayStyle style, Boolean showOffers)
		{
			MainControllerInterface gc = MainControllerStorage.Get;
			pageName_ = pageName;
			// Lets scripts read meldanix.pageName; the page name is placed inside single quotes
			// exactly as given.
			DynamicCodeRunnerStorage.Get.Add(new DynamicCode("meldanix.pageName = '" + pageName + "';", null));
			showOffers_ = showOffers;
            //webBrowser control events
            this.GotFocus += new System.EventHandler(webbrowser_GotFocus);
            preferredStyle_ = style;

			// Without scrolling, context menu, drag-drop or browser shortcuts, the control behaves
			// as part of the window rather than as a browser.
			ScrollBarsEnabled = false;
			IsWebBrowserContextMenuEnabled = false;
			AllowWebBrowserDrop = false;
			WebBrowserShortcutsEnabled = false;

			// Navigates to a temp file holding the frame; all scriptlet content arrives later
			// through queue_.
			HtmlForScriptlet = HtmlGenerator.GenerateMultiScriptletFrameHtml(pageName_, templateName);

			//ObjectForScripting is used by scriptlets to interact with the MELDANIX GUI.
			//A ComBridge translates web commands to api calls, which are officially exposed in the API Interace
			ObjectForScripting = new ComBridge(this);
			// Styles are compared by Name. This script is queued before any scriptlet and runs
			// when the page drains the queue.
			if (style.Name == DisplayStyle.ExpandedActionItem.Name)
				queue_.AddJavaScript("meldanix.Show('minimize-button'); meldanix.Hide('expand-button');");
			else
				queue_.AddJavaScript("meldanix.Show('expand-button'); meldanix.Hide('minimize-button')");
			// Keyed per page name. Offers are shown only once the all-offers-loaded event reaches
			// BeginOfferProcess.
			gc.RegisterAllOffersLoadedEventUnsafe("ScriptletContainer:"+pageName, new ExecuteOperationWithArg(BeginOfferProcess));
		}
		
		//if you tab onto the control when it gets focus, send focus onto a control
        private void webbrowser_GotFocus(Object sender, EventArgs e)
		{
			//if you tab to the control, shift tab to the last control, else tab to the firts coontrol
			if (Control.ModifierKeys == Keys.Shift)
				queue_.AddJavaScript("meldanix.SetFocusToLastControl();");
			else
				queue_.AddJavaScript("meldanix.SetFocusToFirstControl();");
		}

		//Dispose of this webbrowser control
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Fix for Download dialog on close of meldanix 2.0
				this.Navigate("about:blank");
			}
			// base.Dispose runs after the blank navigation so the navigation still has a live
			// control.
			base.Dispose(disposing);
		}

		private EmbeddableJscriptObject DefaultEmbeddableJscriptObject() {
			return new ComBridge(this);
		}

		//Where a scriptlet is shown in the container
		private enum ScriptletLocation { Unknown, ActionItem, Offer, Message };

		//This function takes a ViewableScriptlet and displays it's html/css/js and all that
		public void DisplayScriptlet(ViewableScriptlet scriptlet)
		{
			// A "location" attribute stored by an earlier display takes precedence. The style is
			// consulted only when there is none, and anything still unresolved is shown as an
			// action item.
			ScriptletLocation scriptletLocation = ScriptletLocation.Unknown;
			string scriptletLocationAttribute = scriptlet.Scriptlet.ScriptletController.getAttribute("location");
			if (scriptletLocationAttribute == "offer")
			{
				scriptletLocation = ScriptletLocation.Offer;
			}
			else if (scriptletLocationAttribute == "actionitem")
			{
				scriptletLocation = ScriptletLocation.ActionItem;
			}
			else if (scriptletLocationAttribute == "message")
			{
				scriptletLocation = ScriptletLocation.Message;
			}

			if (scriptletLocation == ScriptletLocation.Unknown)
			{
				DisplayStyle style = scriptlet.Scriptlet.Style; // Get the most recent style
				if ((style == DisplayStyle.SmallActionItem) || (style == DisplayStyle.ExpandedActionItem))
					scriptletLocation = ScriptletLocation.ActionItem;
				if ((style == DisplayStyle.Offer) || (style == DisplayStyle.ExpandedOffer))
					scriptletLocation = ScriptletLocation.Offer;
				if (style == DisplayStyle.Message)
					scriptletLocation = ScriptletLocation.Message;
			}

			if (scriptletLocation == ScriptletLocation.Offer)
			{
				string positionString = scriptlet.Scriptlet.ScriptletController.getAttribute("position");
				// Convert.ToInt32 returns 0 for a null string, so an offer with no position
				// attribute lands in slot 0. A non-numeric value throws FormatException here,
				// outside DisplayOffer's try.
				int position = Convert.ToInt32(positionString);
				DisplayOffer(scriptlet, position);
			}
			else if (scriptletLocation == ScriptletLocation.Message)
			{
				DisplayMessage(scriptlet);
			}
			else
			{
				DisplayActionItem(scriptlet);
			}
			
		}   //end DisplayScriptlet function

        //casts the input (object) to a Scriptlet, call DisplayScriptlet(scriptlet), or datatype mismatch error
		public void DisplayScriptlet(object scriptlet)
		{
			DisplayScriptlet((ViewableScriptlet)scriptlet);
		}   //end DisplayScriptlet
		
		//Completely rebuild scriptlets when their style changes
		//Parameter style is the style the scriptlet should be made with
		public void ResizeAllScriptlets(DisplayStyle newStyle)
		{
			// Names are collected first because redisplaying writes into displayedScriptlets_,
			// which would invalidate the enumeration.
			List<string> doActionItems = new List<string>();    //temporary list to store Action Items in

			//Resize all of the Scriptlets
			foreach (String name in displayedScriptlets_.Keys)
			{
				string scriptletName = name;
				//check to see if the scriptlet is an offer
				Boolean isOffer = false;
				foreach (ViewableScriptlet offer in displayedOffers_.Values)
				{
					// Offers are recognised by name and keep their style; they are only
					// re-rendered below.
					if (offer.Name == scriptletName)
						isOffer = true;
				}
				//if the scrptlet is an action item, add it to the temp doActionItems list
				if (isOffer == false && displayedScriptlets_[scriptletName].Scriptlet.ScriptletController.getAttribute("location") != "offer")
					doActionItems.Add(scriptletName); //handle action items later
			}   //end foreach name in displayedScriptlets_

			//for all of the Action Items in the temp action items list, update the style
            foreach (string name in doActionItems)
			{
				string scriptletName = name;
				ViewableScriptlet scriptlet = displayedScriptlets_[scriptletName];
				// DisplayActionItem keeps an already-known scriptlet's style, so the new style
				// survives. Messages are also in this list; DisplayScriptlet routes them by their
				// stored location attribute.
				scriptlet.Scriptlet.Style = newStyle;
				DisplayScriptlet(scriptlet);
			}   //end doActionItems

			//Resize all of the Offers
            foreach (KeyValuePair<int, ViewableScriptlet> entry in displayedOffers_)
			{
				// RedisplayOffer does not modify displayedOffers_, so enumerating it here is
				// valid.
				RedisplayOffer(entry.Value, entry.Key);
			}   //end displayedOffers_
		}   //end ResizeAllScriptlets

		//given scriptlet name, find the sctipletlet style
		public DisplayStyle GetStyle(string scriptletName)
		{
			// Unknown names report Invisible, whereas SetStyle throws for them.
			if (displayedScriptlets_.ContainsKey(scriptletName))
				return displayedScriptlets_[scriptletName].Scriptlet.Style;
			else
				return DisplayStyle.Invisible;
		}   //end getStyle

        //given scriptlet name, find the scriptlet style name
		public string GetStyleName(string scriptletName)
		{
			return GetStyle(scriptletName).Name;
		}   //end getStyleName

        //given scriptlet name and style
		public void SetStyle(string scriptletName, DisplayStyle style)
		{
			if(displayedScriptlets_.ContainsKey(scriptletName))
				displayedScriptlets_[scriptletName].Scriptlet.Style = style;
			else 
			{
				log_.Error("Attempt was made to set a style for an undisplayed scriptlet: " + scriptletName);
				throw new ApplicationException("Attempt was made to set a style for an undisplayed scriptlet: " + scriptletName);
			}
		}   //end setStyle

        //given scriptlet name and style name
		public void SetStyleName(string scriptletName, string styleName)
		{
			SetStyle(scriptletName, DisplayStyle.Lookup(styleName));
		}   //end setStyleName

        //get the attribute of the webbrowser control
		public string GetBrowserAttribute(string name)
		{
			return attributes_.Get(this, name);
		}   //end getBrowserAttribute
		
        //get a scriptlet by name
        public ViewableScriptlet GetScriptlet(string name)
        {
            if (displayedScriptlets_.ContainsKey(name))
                return displayedScriptlets_[name];
            else //scriptlet is not found
                return null;
           
        }   //end getScriptlet
        
        //get a scriptlet by name, and the get the scroiptlet's controller
        public ScriptletController GetController(string name)
        {
            ViewableScriptlet viewable = GetScriptlet(name);
            if (viewable != null)
                return viewable.Scriptlet.ScriptletController;
            else //scriptlet is not found
                return null;
        }   //end getController

        //get all scriptlets displayed in every region
        public List<ViewableScriptlet> Scriptlets
        {
            get {
                List<ViewableScriptlet> scriptlets = new List<ViewableScriptlet>();
                foreach(ViewableScriptlet script in displayedScriptlets_.Values)
                    scriptlets.Add(script);
                return scriptlets; 
            }
        }   //end get scriptlets
		#region ZeroToOneScriptlets
		//return javascript string that needs to be executed in order to run the scriptlets
		public string GetJavaScriptToExecute()
		{
			return queue_.GetJavaScriptToExecute();
		}   //end getJavaScriptToExecute

		//get the JavaScriptQueue object. This is the object the scriptlets call
		//Name is caps to avoid javascript conflicts
		public JavaScriptQueueInterface JavaScriptQueue
		{
			get {
				return queue_;
			}
		}   //end JavaScriptQueue
        
        //find webbroweser control HTML and return it
		public string GetWebPageContentsForDebugging()
		{
            // Needs a loaded document with an html element; before navigation completes, Document
            // is not usable.
            return Document.GetElementsByTagName("html")[0].OuterHtml;
		}   //end GetWebPageContentsForDebugging
        
		#region Offer Timing
		private void BeginOfferProcess(object arg)
		{
			List<ViewableScriptlet> loadedOffers = (List<ViewableScriptlet>)arg;
			// Offers are displayed only from the completion callback, after priorities have been
			// rerun.
			ScriptletLoader.Instance.RerunPriorities(Category.Offer, LoadOffers);
		}

		private void LoadOffers()
		{
			//Displays offers
			//Get the loaded scriptlets
			List<ViewableScriptlet> loadedOffers = ScriptletLoader.Instance.GetLoadedCategory(Category.Offer);
			//Sort them by priority
			loadedOffers.Sort(new PriorityComparerViewableScriptlet());

			log_.Debug("LoadOffers found " + loadedOffers.Count + " offers.");
			// There are only two offer slots, 0 and 1, filled highest priority first. With
			// showOffers_ false, this path shows none.
			if (loadedOffers.Count >= 1 && showOffers_)
				DisplayOffer(loadedOffers[0], 0);
			if (loadedOffers.Count >= 2 && showOffers_)
				DisplayOffer(loadedOffers[1], 1);
		}   //end loadOffers
		#endregion
			
		//when OldScriptlets are display()'ed, this function receives the call
		public void DisplayActionItem(ViewableScriptlet scriptlet)
		{
			//Add to displayed scriptlets list
			if (displayedScriptlets_.ContainsKey(scriptlet.Name) == false)
				scriptlet.Scriptlet.Style = preferredStyle_;
			// The preferred style is applied only the first time a name is displayed; later
			// redisplays keep the style set by SetStyle or ResizeAllScriptlets. Recording the
			// location makes DisplayScriptlet route later calls here.
			scriptlet.Scriptlet.ScriptletController.setAttribute("location", "actionitem");
			displayedScriptlets_[scriptlet.Name] = scriptlet;

			scriptlet.SetView(this);
			string html = HtmlGenerator.GenerateHtml(scriptlet);
			
			// The fragment becomes an evaluable JavaScript string, giving
			// meldanix.DisplayScriptlet('name', 'page', 'status', <html> ). The name, page name
			// and status are inserted unescaped.
			string evalValue = UtilityFunctions.EvalableJavaScriptString(html);
			
			StringBuilder call = new StringBuilder();
			call.Append("meldanix.DisplayScriptlet('");
			call.Append(scriptlet.Scriptlet.Name);
			call.Append("', '");
			call.Append(pageName_);
			call.Append("', '");
			call.Append(scriptlet.Scriptlet.Status);
			call.Append("', ");
			call.Append(evalValue);
			call.Append(" );");
			queue_.AddJavaScript(call.ToString());

            //when the scriplet sets one of its values, the OnRequireRedisplayDelegate will be called by the scriptlet
			scriptlet.Scriptlet.OnRequireRedisplay = delegate(Scriptlet script) { DisplayActionItem(scriptlet); };
		}   //end DisplayActionItem
		#region OfferYeah. I mean Actually Use Positions
		//Displays an offer at a given position
		private void DisplayOffer(ViewableScriptlet scriptlet, int position)
		{
			// Errors are logged and swallowed, so a failing offer in slot 0 does not prevent slot
			// 1 in LoadOffers.
			try
			{
				log_.Debug("ScriptletContainer.DisplayOffer displaying " + scriptlet.Name + " in position " + position);
				// Offers also go into displayedScriptlets_, which is how GetScriptlet, GetStyle
				// and ResizeAllScriptlets find them.
				displayedScriptlets_[scriptlet.Name] = scriptlet;

				scriptlet.SetView(this);
				
				ViewableScriptlet oldScriptlet = null;
				if (displayedOffers_.ContainsKey(position))
					oldScriptlet = displayedOffers_[position];
				// Called on every display, including redisplays triggered through
				// OnRequireRedisplay.
				Prioritizer.Instance.ScriptletViewed(scriptlet);
				displayedOffers_[position] = scriptlet;
				
				// The displaced offer loses its redisplay handler so it cannot redraw the slot it
				// no longer holds. It stays in displayedScriptlets_. A scriptlet with the same
				// name gets a new handler below.
				if (oldScriptlet != null && oldScriptlet.Name != scriptlet.Name)
					oldScriptlet.Scriptlet.OnRequireRedisplay = null;
				
				scriptlet.Scriptlet.ScriptletController.setAttribute("location", "offer");
				scriptlet.Scriptlet.ScriptletController.setAttribute("position", position.ToString());
				
				//Finally call the display function
				RedisplayOffer(scriptlet, position);
				// The closure captures position; it redraws only while this scriptlet still holds
				// that slot.
				scriptlet.Scriptlet.OnRequireRedisplay = delegate(Scriptlet script) {
					if (displayedOffers_[position].Name == script.Name)
						DisplayOffer(scriptlet, position); };
			}
			catch (Exception ex)
			{
				log_.Error("Could not display offer. Threw exception: " + ex.Message);
			}
		}   //end DisplayOffer
		
		/// <summary>
		/// Re-renders only; dictionaries, attributes and the redisplay handler are left unchanged.
		/// </summary>
		private void RedisplayOffer(ViewableScriptlet scriptlet, int position)
		{
			log_.Debug("RedisplayOffer redisplaying " + scriptlet.Name + " in position " + position);
			string html = HtmlGenerator.GenerateHtml(scriptlet);

			string evalValue = UtilityFunctions.EvalableJavaScriptString(html);
			
			StringBuilder call = new StringBuilder();
			call.Append("meldanix.DisplayOffer('");
			call.Append(scriptlet.Scriptlet.Name);
			call.Append("', '");
			call.Append(pageName_);
			call.Append("', ");
			call.Append(position.ToString());
			call.Append(", ");
			call.Append(evalValue);
			call.Append(" );");
			queue_.AddJavaScript(call.ToString());
		}   //end RedisplayOffer
		#endregion
		
		#region Message Handling
		//Displays a message scriptlet
		private void DisplayMessage(ViewableScriptlet scriptlet) {
			try {
				log_.Debug("ScriptletContainer.DisplayMessage displaying " + scriptlet.Name);
				// Messages have no slot, so their redisplay handler always redraws.
				displayedScriptlets_[scriptlet.Name] = scriptlet;
				
				scriptlet.SetView(this);
				
				scriptlet.Scriptlet.ScriptletController.setAttribute("location", "message");
				
				//Finally call the display function
				RedisplayMessage(scriptlet);
				scriptlet.Scriptlet.OnRequireRedisplay = delegate(Scriptlet script) {
					RedisplayMessage(scriptlet);
				};
			} catch (Exception ex) {
				log_.Error("Could not display message. Threw exception: " + ex.Message);
			}
		}  //end DisplayMessageScriptlet
		
		private void RedisplayMessage(ViewableScriptlet scriptlet) {
			log_.Debug("RedisplayMessage redisplaying " + scriptlet.Name);
			string html = HtmlGenerator.GenerateHtml(scriptlet);
			
			string evalValue = UtilityFunctions.EvalableJavaScriptString(html);
			
			StringBuilder call = new StringBuilder();
			call.Append("meldanix.DisplayMessage('");
			call.Append(scriptlet.Name);
			call.Append("', '");
			call.Append(pageName_);
			call.Append("', ");
			call.Append(evalValue);
			call.Append(" );");
			queue_.AddJavaScript(call.ToString());
		}   //end RedisplayMessage
		#endregion
		
		#region Removing A Scriptlet
		//Removes the given scriptlet from the code, which is returned to its initial blank state
		//with no listeners
		public void RemoveScriptlet(ViewableScriptlet scriptlet)
		{ 
			// Only queues the removal in the page. The entries in displayedScriptlets_ and
			// displayedOffers_, and the redisplay handler, are left as they are.
			StringBuilder js = new StringBuilder();
			js.Append("meldanix.RemoveScriptlet('");
			js.Append(scriptlet.Name);
			js.Append("');");

			queue_.AddJavaScript(js.ToString());
		}   //end RemoveScriptlet
		
		//takes a scriptlet name and finds a scrptlet, showing it a hidden state and removing its javascript
		public void RemoveScriptlet(string name)
		{
			// Names that are not displayed are ignored.
			if (displayedScriptlets_.ContainsKey(name)) {
				RemoveScriptlet(displayedScriptlets_[name]);
			}
		}   //end RemoveScriptlet
		#endregion
		#endregion
		
		//this property will set the browser sources, writing the new value to a temp file
		//Temp files are used so that the context of each web browser control is unique.
		//In .Net, if the context is the same for separate web browser controls the javascript is the same
		private string HtmlForScriptlet
		{
			set
			{
				lock(this)
				{
					// Each set creates a new temp file. The page is written next to it, at the
					// returned path with ".html" appended, and the lock serializes concurrent
					// sets.
					tempFilePath_ = Path.GetTempFileName();
					string tempUrl = tempFilePath_ + ".html";
					File.WriteAllText(tempUrl, value);
					Navigate( new Uri(tempUrl));
				}
			}
		}   //end HtmlForScriptlet
	}   //end ScriptletContainer class
}   //end meldanix.models.scriptlet.views namespace
