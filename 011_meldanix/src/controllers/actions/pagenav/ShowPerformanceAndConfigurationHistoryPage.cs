using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.advancedtools;
using meldanix.models.properties;
using log4net;
using meldanix.views.pages.solutions;
using meldanix.views.custom.controls.carecenter;

namespace meldanix.controllers.actions.pagenav
{
    /// <summary>
    /// Summary description for ShowPerformanceAndConfigurationHistoryPage.
    /// </summary>
    internal class ShowPerformanceAndConfigurationHistoryPage : IPageAction, IAction
    {
        //this is an example of the Factory pattern.
        //for each page in the application, we'll make a class like this one which
        //will push one specific view onto the MainController.


        public void Execute()
        {

            // Same page type as the testing history action. Only the EntryPoint differs:
            // PerformanceAndConfiguration here, TestHistory there.
            MainController.Instance.SetPage(new CareCenterPage(new ScanHistoryReportPage(ScanHistoryReportPage.EntryPoint.PerformanceAndConfiguration), CareCenterPage.ShowBackButton.Yes));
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
                return Localization.GetString(MELDANIXStrings.PerformanceAndConfigurationHistory);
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
