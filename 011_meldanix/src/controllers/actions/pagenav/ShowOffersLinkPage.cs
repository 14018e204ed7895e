using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.advancedtools;
using meldanix.models.properties;
using log4net;
using meldanix.views.pages.solutions;

namespace meldanix.controllers.actions.pagenav
{
    /// <summary>
    /// Summary description for ShowOffersLinkPage.
    /// </summary>
    internal class ShowOffersLinkPage : IPageAction, IAction
    {
        //this is an example of the Factory pattern.
        //for each page in the application, we'll make a class like this one which
        //will push one specific view onto the MainController.


        public void Execute()
        {

            // Set directly, not wrapped in a CareCenterPage, so no back button is added here in
            // any page style.
            MainController.Instance.SetPage(new OffersLinkPage());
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
            get
            {
                // Localized on every read, so the header follows the current language.
                return Localization.GetString(MELDANIXStrings.OfferLinks);
            }
        }

        public bool NeedsFooterHidden()
        {
            // Footer hidden only for the ots and pelvitia page styles.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }

        public bool RequiresDisablingToRunTests()
        {
            return false;
        }

        public bool NeedsLinkPanelHidden()
        {
            // Same two styles as the footer check, so footer and link panel hide together.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }
    }
}
