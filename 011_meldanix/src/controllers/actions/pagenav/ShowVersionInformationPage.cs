/*
 * Page-navigation action that places a new VersionInformationPage on MainController each time it
 * runs. Its IPageAction answers are fixed, except for the footer and link panel. Those two are
 * hidden only when the main page style is system_tools_ots or system_tools_pelvitia. The header is
 * the localized version information name.
 */
using meldanix.apps.diskutilityapp;
using System.Text;
using log4net;
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.version;
using meldanix.models.properties;
using meldanix.apps;

namespace meldanix.controllers.actions.pagenav
{
    class ShowVersionInformationPage : IPageAction
    {
        #region Interface Implementations
        public void Execute()
        {
            // The page is set directly, with no ClearPage call first and no CareCenterPage
            // wrapper.
            MainController.Instance.SetPage(new VersionInformationPage());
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
            get { return (string)Localization.GetString(DiskUtilityApp.VersionInformationName); }
        }

        public bool NeedsFooterHidden()
        {
            // MAIN_PAGE_STYLE is read on each call, so a style change takes effect the next time
            // this is called.
            if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || 
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
            {
                return true;
            }
            return false;
        }

        public bool NeedsLinkPanelHidden()
        {
            // The link panel is hidden only in the ots and pelvitia system tools styles.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }



        public bool RequiresDisablingToRunTests()
        {
            return false;
        }
        
        #endregion
    }
}
