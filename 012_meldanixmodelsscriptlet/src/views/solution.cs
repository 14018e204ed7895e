using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using log4net;
using asapi;

using meldanix.models.scriptlet.actions;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.controller.state;
using meldanix.models.scriptlet.troubleshooter;
using model=meldanix.models.scriptlet.loader;

namespace meldanix.models.scriptlet.views
{
	/// <summary>
	/// Holds the script-facing API for the solutions window and the window itself. Back-button
	/// history lives in Collection.Instance, keyed by region name, and the Solution style's Name is
	/// the solutions region.
	/// </summary>
	public class solution
	{
		//This class holds and exposes the api object available to javascript from the web browser control
		//It controls back-button behaviors and a few other scriptlet states changes
		#region Folder Jscript Object Class
		//this object is exposed to all solution scriptlets if settings->display solutions window is used
		[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
		public class JscriptObject : ComBridge
		{
			//coonstructor
			public JscriptObject(ScriptletView view, string regionName) : base(view) {}
			
			//set the initial state of a scriptlet
			override public void SetInitialState(string regionName, string initialStateName)
			{
				Collection group = Collection.Instance;
				// Pushes a state with no url or args.
				group.Push(regionName, initialStateName);
			}   //end setInitialState

			//this function is called when the back button is pushed in scriptlet.js
			//if there are no pages left to go to, the web browser control will go back to the home page
			override public void changeScriptlet(String name, String url, String args)
			{
				// If name is not loaded, nothing is pushed and the base call is skipped.
				Scriptlet oldScriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);

				if (oldScriptlet != null)
				{
					String state = oldScriptlet.ScriptletController.getAttribute("subroutine-state");
					if (state != "returning")
					{	//if the state isn't returning, we want to remember the current state, so that when back is clicked we can remember it
						//the state will be 'returning' if back is clicked and we need to remember the state one level up, and this function
						//is run at a level above that due to the 'call' command
						Collection group = Collection.Instance;
						// The old scriptlet's style name is used as the region, so only
						// Solution-styled scriptlets record into the history read by getHistory
						// and backButton.
						group.Push(oldScriptlet.Style.Name, url, args);
					}
					
					base.changeScriptlet(name, url, args);
				}
			}   //end changeScriptlet

			//pushes a new state onto the business logic stack and changes the scriptlet
			override public void changeScriptletThroughTroubleshooter(String name, String destination, String args)
			{
				// Unlike changeScriptlet, the base call below runs even when the scriptlet or
				// troubleshooter is not found; in that case nothing is pushed.
				Scriptlet oldScriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);

				if (oldScriptlet != null)
				{
					string troubleshooterName = getAttribute(name, "troubleshooter-name");
					Troubleshooter troubleshooter = ScriptletLoader.Instance.GetLoadedTroubleshooter(troubleshooterName);
					if (troubleshooter != null)
					{
						string currentNode = getAttribute(name, "troubleshooter-current-node");
						string destinationNode = troubleshooter.GetDestinationNode(currentNode, destination);
						string url = troubleshooter.GetNodeSolution(destinationNode);

						Collection group = Collection.Instance;
						// The pushed url is the destination node's solution, so the entry records
						// where the user went.
						group.Push(oldScriptlet.Style.Name, url, args);
					}
				}
				
				base.changeScriptletThroughTroubleshooter(name, destination, args);
			}   //end changeScriptletThroughTroubleshooter

			//this function is called when FolderController.load() is called in solution.js
			//this function creates a serialized string list of all the scriptlets that have been previously visited
			//in the format: name,url,args,name,url,args for each scriptlet
			public String getHistory()
			{	//return all history in the solution region (the folder window) as a string in javasript format
				Collection group = Collection.Instance;
				// Serializes only the solutions region.
				return group.HistoryAsJavaScript(DisplayStyle.Solution.Name);
			}   //end getHistory

			//This function is called when the back button is clicked in the solutions window (solution.js renderBackButton())
			//this function changes the stae of the solution scriptlet that is displayed to the user one page back
			public void backButton()
			{
				string region = DisplayStyle.Solution.Name;

				Collection group = Collection.Instance;
				// Example: with history A, B, C where B will redirect, leaving C pops C, then pops
				// B, and lands on A.
				if (group.HasHistory(region))
				{	//if there are more pages scriptlets to go back to
					//Get the current name of the page we are leaving
					string leaveName = group.TopName(region);
					//Remove it from the stack
					group.Pop(region);

					//Figure out the most current topmost scriptlet
					string name = group.TopName(region);
					Scriptlet scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);

					//Check some things about the scriptlet
					while (scriptlet != null)
					{
						if (scriptlet.WillRedirect)
						{
							group.Pop(region);
						}
						else
						{
							break;
						}
						
						name = group.TopName(region);
						scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);
					}

					//If the loaded scriptlet is null, it means that the back button was clicked while
					//on a scriptlet that is part of scriptlets being redownloaded. The Scriptlets that were initially
					//loaded are no longer available, so kick back to home
					if (scriptlet == null)
					{
						PageChanger.ChangePage("BackButton");
						return;
					}

					//If the scriptlet is narrating a subroutine, set it to 'unwinding'
					//so that the 'call' function knows not to store its state
					string subroutineState = group.GetFromTop(region, "subroutine-state");
					if (subroutineState == "calling")
						group.Set(region, "subroutine-state", "unwinding");
					// The base call switches from the page being left to the new top entry, with
					// empty args.
					base.changeScriptlet(leaveName, name, "");
				}
				else
				{
					PageChanger.ChangePage("BackButton");
				}
			}   //end backButton
		}
		#endregion
		
		#region solution View class
		//This is the class that is run when the folders button is pressed
		public class View : HtmlView
		{
			#region Member variables
			private string startingScriptletName_;  //solution name
			private string pageName_;   //page name, really just 'solutions'
			#endregion
			
			//Constructor for when the first scriptlet needs to be displayed
			public View(ViewableScriptlet script, string pageName, string templateName, string args)
			: base(DisplayStyle.Solution, pageName, templateName)
			{
				pageName_ = pageName;
				Collection group = Collection.Instance;
				String region = DisplayStyle.Solution.Name;
				//Default the solution region to what we want it to be
				group.ClearRegion(region);
				group.AddRegion(region);
				SetArguments(region, script.Scriptlet, args);
				// The script's own style name is the region, which matches the solutions history
				// only if that style is Solution.
				JavaScriptObject.SetInitialState(script.Scriptlet.Style.Name, script.Name);
				DisplayScriptlet(script);
			}
			
			//Constructor for when we want to show an existing scriptlet
			//Also used when the style changes
			public View(string pageName, string templateName) 
			: base(DisplayStyle.Solution, pageName, templateName)
			{
				pageName_ = pageName;
				Collection group = Collection.Instance;
				String region = DisplayStyle.Solution.Name;
				// Keeps the existing history; its top entry decides what is shown, and the
				// constructor throws if that scriptlet is no longer loaded.
				group.AddRegion(region);
				//Use the current scriptlet
				Scriptlet oldScriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(group.TopName(region));
				if (oldScriptlet != null)
				{
					ViewableScriptlet v = ViewableScriptlet.CompleteScriptletConversion(oldScriptlet);
					DisplayScriptlet(v);
				}
				else
					throw new ApplicationException("Could not load solutions from the database because a solution was changed.");
			}
			
			//This function is called by the HtmlView constructor and is overridden by the solutions constructor
			override protected meldanix.helpers.externalinterfaces.EmbeddableJscriptObject DefaultEmbeddableJscriptObject()
			{
				return new JscriptObject(this, pageName_);
			}

			//Custom set property function.  defaults Scriptlet's style to Solution style
            private DisplayStyle SetPropertyAndGetStyle(ViewableScriptlet script)
            {
                startingScriptletName_ = script.Name;
                return DisplayStyle.Solution;
            }   //end setPropertyAndGetStyle

			//This function takes the scripltet args, and puts all the key-value pairs and adds them to the scriptlet
			//Allowing scriptlets to be built per model
			private void SetArguments(string regionName, Scriptlet script, string args)
			{
				// we need a empty state so when the back button is pushed it will know where we started
				Collection group = Collection.Instance;
				group.Push(regionName, "");

				//Turn the parameter string into key-value pairs
				Dictionary<string, string> kvp = UtilityFunctions.ParseScriptletArgs(args);
				foreach (String key in kvp.Keys)
				{
					// Each parsed key overwrites any controller attribute of the same name.
					script.ScriptletController.setAttribute(key, kvp[key]);
				}
			}   //end SetArguments
		}   //end View class
		#endregion
	}   //end solution class
}   //end meldanix.models.scriptlet.views namespace
