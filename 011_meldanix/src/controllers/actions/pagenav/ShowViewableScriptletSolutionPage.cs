/*
 * Page-navigation action that shows a caller-supplied HtmlView inside a ViewableScriptletPage,
 * wrapped in a CareCenterPage with its back button enabled. The constructor docks the view to fill
 * its parent before any page is built, and every Execute reuses that same view instance. The other
 * IPageAction answers follow the shared pattern: cacheable, always executable, not disabled for
 * tests, and footer and link panel hidden only in the two system tools styles.
 */
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.models.scriptlet.views;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.viewablescriptlets;

namespace meldanix.controllers.actions.pagenav
{
    class ShowViewableScriptletSolutionPage : IPageAction
    {
        /// <summary>
        /// Set once in the constructor and passed to each new ViewableScriptletPage; the action
        /// never replaces it.
        /// </summary>
        private HtmlView m_childControl;

        #region Interface Implementations
        public void Execute()
        {
            // ShowBackButton.Yes is what gives this page a back button; the other CareCenterPage
            // uses in these actions pass no such argument.
            MainController.Instance.SetPage(new CareCenterPage(new ViewableScriptletPage(m_childControl), CareCenterPage.ShowBackButton.Yes));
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
            // Returns the literal key text; no Localization lookup happens here, unlike the other
            // header strings.
            get { return "viewablescriptlet.title"; }
        }

        public bool NeedsFooterHidden()
        {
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

        public bool NeedsLinkPanelHidden()
        {
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }

        public ShowViewableScriptletSolutionPage(HtmlView childControl)
        {
            m_childControl = childControl;
            // childControl must not be null, since its Dock is set right away; Fill makes the view
            // take up the whole area of whichever container holds it.
            m_childControl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        #endregion
    }
}
