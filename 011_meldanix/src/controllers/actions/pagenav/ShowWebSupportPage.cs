using meldanix.apps.diskutilityapp;
using meldanix.apps;
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.web;

namespace meldanix.controllers.actions.pagenav
{
    /// <summary>
    /// Opens the web support page inside a care center page.
    /// </summary>
    class ShowWebSupportPage : IPageAction
    {
        string _url = "";
        public ShowWebSupportPage()
        {
            // The support URL is read once, when the action is built. A later change to the
            // setting does not reach this instance.
            _url = AppSetting.URL_WEB_SUPPORT.StringValue;
        }
        public ShowWebSupportPage(string url)
        {
            // The URL is used as given; nothing here checks it.
            _url = url;
        }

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
            // The current page is cleared first, so the new care center page replaces it rather
            // than stacking on it.
            MainController.Instance.ClearPage();
            MainController.Instance.SetPage(new CareCenterPage(new WebSupportPage(_url)));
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
                // This header comes straight from the app constant and is not passed through
                // Localization.
                return (string)DiskUtilityApp.WebAndSupportName;
            }
        }
    }
}
