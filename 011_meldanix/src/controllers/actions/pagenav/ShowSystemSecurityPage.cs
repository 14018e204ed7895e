using meldanix.apps.diskutilityapp;
using System.Text;
using meldanix.apps;
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.systemsecurity;

namespace meldanix.controllers.actions.pagenav
{
    /// <summary>
    /// Opens the security page, wrapped in a care center page.
    /// </summary>
    class ShowSystemSecurityPage : IPageAction
    {


        /// <summary>
        /// Does this action need to be disabled while tests run?
        /// </summary>
        public bool RequiresDisablingToRunTests()
        {
            return false;
        }


        /// <summary>
        /// Should Hide the Footer on selection?
        /// </summary>
        public bool NeedsFooterHidden()
        {
            // The footer is hidden only in the ots and pelvitia system tools styles. Every other
            // style keeps it.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Should Hide the Link Panel on selection?
        /// </summary>
        public bool NeedsLinkPanelHidden()
        {
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Execute the action
        /// </summary>
        public void Execute()
        {
            // The current page is cleared before the wrapped page is set, so no earlier page is
            // left in place.
            MainController.Instance.ClearPage();
            // A new security page is built on every run, even though the action is cached.
            MainController.Instance.SetPage(new CareCenterPage(new SystemSecurityPage()));
        }

        /// <summary>
        /// Does this action need to be cached?
        /// </summary>
        /// <returns>Yes or no</returns>
        public bool CacheAction()
        {
            return true;
        }

        /// <summary>
        /// Is this action currently executable?
        /// </summary>
        public bool CanExecute()
        {
            return true;
        }

        /// <summary>
        /// Gets the header string
        /// </summary>
        public string HeaderString
        {
            get
            {
                // The header goes through Localization, not the raw name.
                return (string)Localization.GetString(DiskUtilityApp.Security_ScriptsName);
            }
        }
    }
}
