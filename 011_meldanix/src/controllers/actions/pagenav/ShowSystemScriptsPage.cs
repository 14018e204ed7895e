/*
 * Page-navigation action that shows the system scripts page through MainController, always using
 * the touch variant TouchSystemScriptsPage. It is cacheable, always executable and not disabled
 * during tests, and it takes its header from the localized system scripts name. The footer and
 * link panel are hidden only for the system_tools_ots and system_tools_pelvitia page styles.
 */
using meldanix.apps.diskutilityapp;
using meldanix.apps;
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;

using meldanix.views.pages.systemscripts;
using meldanix.views.pages.systemscripts.touch;

namespace meldanix.controllers.actions.pagenav
{
    internal class ShowSystemScriptsPage : IPageAction
    {
        public void Execute()
        {
            // No page style chooses between variants here; every execution builds a new
            // TouchSystemScriptsPage.
            MainController.Instance.SetPage(new TouchSystemScriptsPage());
        }

        public bool CacheAction()
        {
            return true;
        }

        public bool CanExecute()
        {
            return true;
        }

        public string HeaderString
        {
            get { return (string)Localization.GetString(DiskUtilityApp.SystemScriptsName); }
        }

        public bool NeedsFooterHidden()
        {
            // The footer is hidden only in the ots and pelvitia system tools styles.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }

        public bool NeedsLinkPanelHidden()
        {
            // Same test as NeedsFooterHidden, so the footer and link panel are always hidden or
            // shown together.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }

        public bool RequiresDisablingToRunTests()
        {
            return false;
        }
    }
}
