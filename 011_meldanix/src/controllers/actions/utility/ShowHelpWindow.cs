/*
 * Action that shows a single help window shared by all instances through a static field, creating
 * it when it is absent or no longer visible. It then selects a tree node from a Test, a generic
 * help-node key or a test GUID. Which target applies is fixed by the constructor used, and with
 * none the window just comes to the front. It is never cached and always executable.
 */
using meldanix.Properties;
using System;
using meldanix.helpers.externalinterfaces;
using asapi;
using meldanix.views.windows.help;
using System.Windows.Forms;
using meldanix.models;

namespace meldanix.controllers.actions.utility
{
    /// <summary>
    /// This action launches the help window, optionally with a specified help node point to screen
    /// upon launch.
    /// </summary>
    public class ShowHelpWindow : IAction
    {
        /// <summary>
        /// Shared across instances. CloseHelpWindowIfOpen closes it and clears it so the next
        /// Execute creates a fresh window.
        /// </summary>
        private static HelpMainWindow helpMainWindow;
        private asapi.Test test = null;
        private string searchString = null;
        private ShowHelpWindow.SearchTypes searchType;
        public enum SearchTypes { GENERIC_SEARCH, HELPNODE_KEY, TEST_GUID};

        // doesn't go to any specific help topic, defaults to top
        public ShowHelpWindow()
        {
            
        }

        public ShowHelpWindow(string searchString, ShowHelpWindow.SearchTypes searchType)
        {
            this.searchString = searchString;
            this.searchType = searchType;
        }

        public static void CloseHelpWindowIfOpen() {
            if (helpMainWindow != null) {
                helpMainWindow.Close();
                helpMainWindow = null;
            }
        }
        
        public ShowHelpWindow(Test test)
        {
	    this.test = test;
        }

        private void LaunchNewHelpMainWindow() {
            helpMainWindow = new HelpMainWindow();
            helpMainWindow.Show();
        }

        public void Execute()
        {
            if (helpMainWindow == null) {
                LaunchNewHelpMainWindow();
            } else if (!helpMainWindow.Visible) {
                // A hidden window is disposed and replaced rather than shown again.
                helpMainWindow.Dispose();
                LaunchNewHelpMainWindow();
            }
            helpMainWindow.BringToFront();
            
            // window has now been loaded

            if(test != null)
            {
                helpMainWindow.SelectTreeNodeFor(test);
            }
            else if(searchString != null)
            {
                // Reached only through the string constructor. A HELPNODE_KEY string is looked up
                // through the GenericHelpNodes indexer, and any search type other than the two
                // handled ones throws with the INVALID_SEARCH_TYPE message.
                if(searchType == SearchTypes.HELPNODE_KEY)
                {
                    helpMainWindow.SelectTreeNodeFor(helpMainWindow.GenericHelpNodes[searchString]);
                }
                else if(searchType == SearchTypes.TEST_GUID)
                {
                    // Walks the tests from asapicsharp in sequence and selects the first one whose
                    // guid equals the string; if none match, no node is selected.
                    for (Test candidate = asapicsharp.firstTest(); candidate != null; candidate = asapicsharp.nextTest())
                    {
                        if (candidate.guid() == searchString)
                        {
                            helpMainWindow.SelectTreeNodeFor(candidate);
                            break;
                        }
                    }
                }
                else
                    throw new ApplicationException(Resources.INVALID_SEARCH_TYPE);
            }
            // no else since we're handling the default case of no point-to node statement
        }

        public bool CacheAction()
        {
            return false;
        }

        public string HeaderString
        {
            get { return Resources.SHOW_HELP; }
        }

        public bool CanExecute()
        {
            return true;
        }
    }
}
