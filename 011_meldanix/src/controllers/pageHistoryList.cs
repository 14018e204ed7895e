using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Meldanix.DataStore;
using meldanix.apps.diskutilityapp;
using meldanix.controllers.actions;
using meldanix.controllers.actions.pagenav;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.models.scriptlet.controller;

namespace meldanix.controllers
{
    /// <summary>
    /// Back-navigation stack of actions. It also stores the names of the current and previous page
    /// so one can be reopened after a restart.
    /// </summary>
    public class PageHistoryList : IEnumerable<IAction>
    {
        private static string currentPageActionKey_ = bs.atf();
        private static string previousPageActionKey_ = bs.atg();
        private AppStateDataStore appStateDataStore_;
        private List<IAction> list_;
        private Dictionary<string, IAction> serializablePages_;

        public PageHistoryList()
        {
            list_ = new List<IAction>();
            // The store path must be set before the store is constructed.
            DataStoreSettings.setAppStateDataStorePath(RegistrySetting.PROFILER_PROFILEPATH.StringValue + bs.anv());
            appStateDataStore_ = new AppStateDataStore();
        }

        /// <summary>
        /// Pushing an action already in the list cuts off everything after its last occurrence, so
        /// it becomes the top again without a duplicate. Only actions whose CacheAction returns
        /// true are added.
        /// </summary>
        public void Push(IAction action)
        {
            if (list_.Contains(action))
                list_.RemoveRange(list_.LastIndexOf(action) + 1, list_.Count - (list_.LastIndexOf(action) + 1));
            else if (action.CacheAction()) 
                list_.Add(action);

            // This runs whether or not the action was added to the list. Only page actions named
            // in SerializablePages are stored. The old current page moves to the previous slot
            // first, so the store holds the last two.
            string key = action.GetType().Name;
            if (SerializablePages.ContainsKey(key) && action is IPageAction)
            {
                if (appStateDataStore_.contains(currentPageActionKey_))
                {
                    string currentPageState = appStateDataStore_.data(currentPageActionKey_);
                    appStateDataStore_.insert(previousPageActionKey_, currentPageState);
                }
                appStateDataStore_.insert(currentPageActionKey_, action.GetType().Name);
            }
        }

        public void GotoPreviousPage()
        {
            if (list_.Count > 1)
            {
                // The entry before the current one; with [A, B, C] this is B.
                IAction action = list_[list_.Count - 2];
                if (action.CanExecute())
                {
                    // Drops B and C, leaving [A] before B runs. Nothing is removed if B cannot
                    // execute.
                    list_.RemoveRange(list_.Count - 2, 2);
                    MainController.Instance.ActionManager.Execute(action);
                }
            }
        }

        /// <summary>
        /// The previous page wins over the current one. A stored name missing from
        /// SerializablePages reopens nothing.
        /// </summary>
        public void GotoStateBeforeShutdown()
        {
            String lastPage = null;
            if (appStateDataStore_.contains(previousPageActionKey_))
            {
                lastPage = appStateDataStore_.data(previousPageActionKey_);
            }
            else if (appStateDataStore_.contains(currentPageActionKey_))
            {
                lastPage = appStateDataStore_.data(currentPageActionKey_);
            }

            if ((lastPage != null) && SerializablePages.ContainsKey(lastPage))
            {
                IAction action = SerializablePages[lastPage];
                if (action is IPageWithSolutionsAction)
                {
                    // Set before the page is executed.
                    ApplicationStatus.Instance.ShouldLoadPriorState = ApplicationStatus.RestartStatus.Unconditional;
                }
                MainController.Instance.ActionManager.Execute(SerializablePages[lastPage]);
            }
        }

        /// <summary>
        /// Keys are type names, matching what Push stores. Adding a page here makes it restorable.
        /// </summary>
        private static Dictionary<string, IAction> CreatePageNameList()
        {
            return new Dictionary<string, IAction>()
            {
                {typeof (ShowAdvancedToolsPage).Name, new ShowAdvancedToolsPage()},
                {typeof (ShowAlertsPage).Name, new ShowAlertsPage()},
                {typeof (ShowApplicationSettingsPage).Name, new ShowApplicationSettingsPage()},
                {typeof (ShowCareCenterRunScriptPage).Name, new ShowCareCenterRunScriptPage()},
                {typeof (ShowDiagnosticPage).Name, new ShowDiagnosticPage()},
                {typeof (ShowDiskUtilityAppPage).Name, new ShowDiskUtilityAppPage()},
                {typeof (ShowHomePage).Name, new ShowHomePage()},
                {typeof (ShowMoreAdditionalToolsPage).Name, new ShowMoreAdditionalToolsPage()},
                {typeof (ShowMoreHelpPage).Name, new ShowMoreHelpPage()},
                {typeof (ShowMoreTroubleshootingPage).Name, new ShowMoreTroubleshootingPage()},
                {typeof (ShowNetworkAppPage).Name, new ShowNetworkAppPage()},
                {typeof (ShowPerformanceAndConfigurationHistoryPage).Name, new ShowPerformanceAndConfigurationHistoryPage()},
                {typeof (ShowScanHistoryReportPage).Name, new ShowScanHistoryReportPage()},
                {typeof (ShowSolutionsLinkPage).Name, new ShowSolutionsLinkPage(bs.ath())},
                {typeof (ShowSystemHealthPage).Name, new ShowSystemHealthPage()},
                {typeof (ShowSystemInformationPage).Name, new ShowSystemInformationPage()},
                {typeof (ShowSystemScriptsPage).Name, new ShowSystemScriptsPage()},
                {typeof (ShowSystemSecurityPage).Name, new ShowSystemSecurityPage()},
                {typeof (ShowTroubleshooterPage).Name, new ShowTroubleshooterPage()},
                {typeof (ShowVersionInformationPage).Name, new ShowVersionInformationPage()},
                {typeof (ShowWebSupportPage).Name, new ShowWebSupportPage()}
            };
        }

        /// <summary>
        /// Built on first use and then reused, so restore executes these same instances.
        /// </summary>
        private Dictionary<string, IAction> SerializablePages
        {
            get
            {
                if (serializablePages_ == null)
                {
                    serializablePages_ = CreatePageNameList();
                }
                return serializablePages_;
            }
        }

        public IEnumerator<IAction> GetEnumerator()
        {
            return list_.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list_.GetEnumerator();
        }

        public void Clear()
        {
            list_.Clear();
        }

        public int Count
        {
            get { return list_.Count; }
        }

        /// <summary>
        /// Returns the live list, so callers' changes affect navigation.
        /// </summary>
        public List<IAction> List
        {
            get { return list_; }
        }
    }
}
