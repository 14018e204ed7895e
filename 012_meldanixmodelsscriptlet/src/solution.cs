/*
 * Drives the Solution display region, where navigation between scriptlets is kept as a per-region
 * history stack in the shared State.Instance collection. View either starts a new history or
 * resumes the existing one, and shows the scriptlet on top. JscriptObject is the bridge the page
 * calls. It pushes an entry before each forward move, unless a troubleshooter subroutine is
 * returning. On the back button it pops entries and skips scriptlets that would redirect. Each
 * entry holds a name and an argument string, and the page change itself is left to the ComBridge
 * base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using State = meldanix.models.scriptlet.controller.state;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.loader;
using System.Runtime.InteropServices;
using meldanix.models.scriptlet.views;
using meldanix.models.scriptlet.troubleshooter;
using meldanix.models.scriptlet.actions;

namespace meldanix.models.scriptlet.views
{
    public class solution
    {
        public solution()
        {}

        /// <summary>
        /// Exposed to COM with an AutoDual class interface so script in the hosted page can call
        /// its public methods.
        /// </summary>
        [ClassInterface(ClassInterfaceType.AutoDual),
        ComVisible(true)]
        public class JscriptObject 
            : ComBridge
        {
            public JscriptObject(
                ScriptletView view,
                string regionName)
                : base(view)
            {
            }

            /// <summary>
            /// Records the first entry of a region with empty arguments; later forward moves push
            /// on top of it.
            /// </summary>
            public override void SetInitialState(
                    string regionName,
                    string initialStateName)
            {
                State.Collection state = State.Instance;
                state.Push(regionName, initialStateName, "");
            }

            public override void changeScriptlet(
                string name,
                string url, 
                string args)
            {
                Scriptlet scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);
                // An unknown scriptlet name is ignored entirely: nothing is pushed and the base
                // change is not called.
                if (scriptlet != null)
                {
                    // While a subroutine is returning, no history entry is added, but the base
                    // class still performs the change.
                    if (scriptlet.ScriptletController.getAttribute("subroutine-state") != "returning")
                    {
                        State.Collection state = State.Instance;
                        state.Push(scriptlet.Style.Name, url, args);
                    }
                    base.changeScriptlet(name, url, args);
                }
            }

            public override void changeScriptletThroughTroubleshooter(
                string name,
                string destination,
                string args)
            {
                Scriptlet scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);
                if (scriptlet != null)
                {
                    // Reads the troubleshooter and its current node from the scriptlet's
                    // attributes, maps the requested destination through that node, and pushes the
                    // destination node's solution location as the new history entry.
                    string troubleshooter_name = getAttribute(name, "troubleshooter-name");
                    Troubleshooter troubleshooter = ScriptletLoader.Instance.GetLoadedTroubleshooter(troubleshooter_name);
                    if (troubleshooter != null)
                    {
                        string node_name = getAttribute(name, "troubleshooter-current-node");
                        string destination_name = troubleshooter.GetDestinationNode(node_name, destination);
                        string destination_location = troubleshooter.GetNodeSolution(destination_name);
                        State.Collection state = State.Instance;
                        state.Push(scriptlet.Style.Name, destination_location, args);
                    }
                }
                // Runs even when the scriptlet or troubleshooter is not loaded, in which case no
                // entry is pushed.
                base.changeScriptletThroughTroubleshooter(name, destination, args);
            }

            /// <summary>
            /// Returns the Solution region's history in JavaScript form for the page.
            /// </summary>
            public string getHistory()
            {
                State.Collection state = State.Instance;
                return state.HistoryAsJavaScript(meldanix.models.scriptlet.DisplayStyle.Solution.Name);
            }

            public void backButton()
            {
                string region = meldanix.models.scriptlet.DisplayStyle.Solution.Name;
                State.Collection state = State.Instance;
                if (state.HasHistory(region))
                {
                    // The name being left is kept and becomes the first argument of the change at
                    // the end.
                    string name = state.TopName(region);
                    state.Pop(region);

                    string destination = state.TopName(region);
                    // Check if the destination scriptlet has been loaded.
                    Scriptlet loadedScriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(destination);
                    // Pops every entry whose scriptlet would redirect, so back lands on a page
                    // that stays. Example: with history A, B, C (C on top) and B redirecting, C
                    // and then B are popped, and the change goes from C to A.
                    while (loadedScriptlet != null)
                    {
                        bool redirect = loadedScriptlet.WillRedirect;
                        if (redirect)
                        {
                            state.Pop(region);
                            destination = state.TopName(region);
                            loadedScriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(destination);
                            continue;
                        }
                        else
                            break;
                    }
                    // A destination that cannot be loaded leaves the page, and changeScriptlet
                    // below does not run.
                    if (loadedScriptlet == null)
                    {
                        PageChanger.ChangePage("BackButton");
                        return;
                    }

                    // Restore to old behavior of landing at end of troubleshooter path
                    // when back button is pressed, rather than in the middle of the path.
                    var troubleshooter_state = state.GetFromTop(region, "subroutine-state");
                    // Only a 'calling' value at the new top is switched; any other value is left
                    // alone.
                    if (troubleshooter_state == "calling")
                        state.Set(region, "subroutine-state", "unwinding");

                    base.changeScriptlet(name, destination, "");
                }
                else
                {
                    // With no history to return to, leaves the page instead of changing
                    // scriptlets.
                    PageChanger.ChangePage("BackButton");
                }
            }
        }

        /// <summary>
        /// Hosts the Solution region: the first constructor starts a fresh history, and the
        /// two-argument one resumes whatever history is already stored.
        /// </summary>
        public class View 
        : HtmlView
        {
            /// <summary>
            /// Assigned only by SetPropertyAndGetStyle.
            /// </summary>
            private string startingScriptletName_;
            private string pageName_;

            public View(
                ViewableScriptlet script,
                string pageName,
                string templateName,
                string args)
            : base(
                DisplayStyle.Solution,
                pageName,
                templateName)
            {
                // Clearing the region before re-adding it drops any earlier history. Arguments
                // reach the scriptlet's controller before the initial state is pushed and the
                // scriptlet is shown.
                pageName_ = pageName;
                State.Collection state = State.Instance;
                string region = DisplayStyle.Solution.Name;
                state.ClearRegion(region);
                state.AddRegion(region);
                SetArguments(region, script.Scriptlet, args);
                JavaScriptObject.SetInitialState(script.Scriptlet.Style.Name, script.Name);
                
                DisplayScriptlet(script);
                
            }

            /// <summary>
            /// Starts a fresh history at the script, as above, on a page with no name.
            /// </summary>
            public View(ViewableScriptlet script, string args, string templateName)
            : this(script, "", templateName, args)
            {
            }

            /// <summary>
            /// Keeps the existing Solution history (AddRegion without clearing) and displays the
            /// scriptlet named on top.
            /// </summary>
            public View(
                string pageName,
                string templateName)
            : base(
                DisplayStyle.Solution,
                pageName,
                templateName)
            {
                pageName_ = pageName;
                State.Collection state = State.Instance;
                string region = DisplayStyle.Solution.Name;
                state.AddRegion(region);
                string name = state.TopName(region);

                Scriptlet loadedScriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);
                // If the top name no longer matches a loaded scriptlet, construction fails with
                // ApplicationException.
                if (loadedScriptlet != null)
                {
                    var viewable = ViewableScriptlet.CompleteScriptletConversion(loadedScriptlet);
                    DisplayScriptlet(viewable);
                }
                else
                    throw new System.ApplicationException("Could not load solutions from the database because a solution was changed.");
            }

            /// <summary>
            /// Gives the page a JscriptObject, so navigation made from this view is recorded in the
            /// history.
            /// </summary>
            protected override EmbeddableJscriptObject DefaultEmbeddableJscriptObject()
            {
                return new JscriptObject(this, pageName_);
            }
  
            /// <summary>
            /// Records the starting scriptlet name and always answers the Solution style.
            /// </summary>
            private DisplayStyle SetPropertyAndGetStyle(ViewableScriptlet script)
            {
                startingScriptletName_ = script.Name;
                return DisplayStyle.Solution;
            }

            private void SetArguments(
                string regionName,
                Scriptlet script,
                string args)
            {
                State.Collection state = State.Instance;
                // Pushes an entry with an empty name and arguments before the parsed arguments are
                // applied.
                state.Push(regionName, "", "");
                // Every parsed name and value pair becomes an attribute on the scriptlet's
                // controller.
                Dictionary<string, string> arguments = UtilityFunctions.ParseScriptletArgs(args);
                foreach (string name in arguments.Keys)
                {
                    script.ScriptletController.setAttribute(name, arguments[name]);
                }
            }
        }
    }
}
