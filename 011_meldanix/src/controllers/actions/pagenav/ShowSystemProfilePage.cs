/*
 * Page-navigation action that builds a fresh Profiler, has it profile the system against the least
 * recent stored profile, and then hands that profiler to a new SystemProfilePage shown through
 * MainController. The remaining members answer the IPageAction queries. The action is cacheable
 * and refuses to run while the asapi script runner reports tests running. It hides the footer and
 * link panel only for the two system tools page styles.
 */
using meldanix.apps.diskutilityapp;
using System.Text;
using log4net;
using asapi;
using meldanix.apps;
using meldanix.controllers;

using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.profiler;
using meldanix.models.profiler;
using meldanix.models.properties;

namespace meldanix.controllers.actions.pagenav
{
    using Profiler = meldanix.models.profiler.Profiler;
    class ShowSystemProfilePage : IPageAction
    {
        private static ILog LOG = LogManager.GetLogger(typeof(ShowSystemProfilePage));
        /// <summary>
        /// Replaced on every Execute, so a cached instance of this action holds only the profiler
        /// from its most recent run.
        /// </summary>
        private Profiler profiler;
        public void Execute()
        {
            profiler = new Profiler();

            // Profiling runs before the page is built, so SystemProfilePage receives a profiler
            // that already holds its results.
            profiler.ProfileSystemAgainstLeastRecent();
            MainController.Instance.SetPage(new SystemProfilePage(profiler));
        }

        public bool CacheAction()
        {
            return true;
        }

        public bool CanExecute()
        {
            // Checked on every call, so the action becomes available again once the script runner
            // reports that tests have stopped.
            if( asapi.ScriptRunner.instance().areTestsRunning() )
            {
                return false;
            }
            return true;
        }

        public string HeaderString
        {
            get { return (string)Localization.GetString(DiskUtilityApp.SystemProfilerName); }
        }

        public bool RequiresDisablingToRunTests()
        {
            return false;
        }

        public bool NeedsFooterHidden()
        {
            // The setting is read and converted twice; any style other than system_tools_ots or
            // system_tools_pelvitia keeps the footer.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }

        public bool NeedsLinkPanelHidden()
        {
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }
    }
}
