/*
 * Turns a page name, with an optional argument string, into an application action that switches
 * the visible page. A static table, built once when the class is first used, maps each page name
 * to a delegate. Each delegate asks the action factory from ActionFactoryManager for a page action
 * and executes it. The factory is read when the table is built, so ActionFactoryManager.Set must
 * run before the first ChangePage call, and a later Set is not seen here.
 */
using System.Collections.Generic;
using log4net;

using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.actions
{
    ////////////////////////////////////////////////////////////////////////////
    internal class PageChanger
    {
        ///////////////////////
        /// \brief Translates the string page name into a mechanism that will kick off
        /// an application defined action.  In this case, the action will change between
        /// application pages such as 'ShowAllAlerts' and 'HomePage'
        /// 
        /// \param [in] pageName defines the page that the controller should show
        /// 
        public static void ChangePage(string pageName) { ChangePage(pageName, ""); }
        public static void ChangePage(string pageName, string args)
        {
            // Unknown page names are ignored without error. Names match case-sensitively, so
            // "homepage" does nothing while "HomePage" shows the home page.
            if (pages_.ContainsKey(pageName))
                pages_[pageName](args);
        }



        private delegate void ChangePageDelegate(string args);

        private static Dictionary<string, ChangePageDelegate> GetPageDefinitions()
        {
            Dictionary<string, ChangePageDelegate> rval = new Dictionary<string, ChangePageDelegate>();

            // Every delegate below captures this value. If the manager holds null at this point,
            // each later page change throws a NullReferenceException.
            ActionFactoryInterface factory = ActionFactoryManager.Get;

            rval.Add("HardwareScanPage", delegate(string args)
            {
                // Shows a confirmation page for the script at this fixed relative path.
                factory.ExecuteAction(factory.CreateShowScriptConfirmationPage(
                    "scripts\\backgroundmon.xml"));

            });

            rval.Add("HardwareCheckSettings", delegate(string args)
            {
                factory.ExecuteAction(factory.CreateShowApplicationSettingsPage());

            });

            rval.Add("FreeSpace", delegate(string args) { factory.ExecuteAction(factory.CreateShowDiskUtilityAppPage()); });
            rval.Add("ShowAllAlerts", delegate(string args) { factory.ExecuteAction(factory.CreateShowAlertsPage(true)); });
            rval.Add("SysInfo", delegate(string args) { factory.ExecuteAction(factory.CreateShowSystemInformationPage()); });
            rval.Add("DiagnosticHistory", delegate(string args) { factory.ExecuteAction(factory.CreateShowScanHistoryReportPage()); });
            rval.Add("NetworkTroubleShooting", delegate(string args) { factory.ExecuteAction(factory.CreateShowNetworkAppPage()); });
            rval.Add("ApplicationSettingsPage", delegate(string args) { factory.ExecuteAction(factory.CreateShowApplicationSettingsPage()); });
            rval.Add("HomePage", delegate(string args) { factory.ExecuteAction(factory.CreateShowHomePage()); });
            // Only SolutionsLinks and TroubleshooterPage pass the args string on to the factory;
            // every other entry ignores it.
            rval.Add("SolutionsLinks", delegate(string args) { factory.ExecuteAction(factory.CreateShowSolutionsLinkPage(args)); });
            rval.Add("TroubleshooterPage", delegate(string args) { factory.ExecuteAction(factory.CreateShowTroubleshooterPage(args)); });
            rval.Add("BackButton", delegate(string args) { factory.ExecuteAction(factory.CreateShowPreviousPage()); });

            rval.Add("RestartFromExistingState", delegate (string args) { factory.ExecuteAction(factory.CreateShowApplicationFromPreviousState()); });
            rval.Add("RestartFromHomePage", delegate (string args) { factory.ExecuteAction(factory.CreateShowHomePageAndClearState()); });

            return rval;
        }

        static private Dictionary<string, ChangePageDelegate> pages_ = GetPageDefinitions();
        static private log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(ProgramRunner));
    }
}
