/*
 * Shows the scriptlet solution page for the solution name given at construction. Under the four
 * system_tools page styles the page is wrapped in a care center page with a back button, and under
 * any other style it is shown bare. The header is the same help string whatever the solution.
 */
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.scriptletsolutionpage;
using log4net;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using System.Windows.Forms;
using asapi;

namespace meldanix.controllers.actions.pagenav
{
	/// <summary>
	/// Summary description for ShowScriptletSolutionPage.
	/// </summary>
	internal class ShowScriptletSolutionPage : IPageAction, IAction
	{
        /// <summary>
        /// Passed unchanged to the ScriptletSolutionPage that each Execute builds.
        /// </summary>
        private string solutionName;

        public ShowScriptletSolutionPage(string solutionName)
        {
            this.solutionName = solutionName;
        }

        public void Execute()
		{
            //added show back button to care center page for rebrand 
            UserControl control = new meldanix.views.pages.scriptletsolutionpage.ScriptletSolutionPage(solutionName);
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools
             || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd
             || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
             || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                // The wrapper replaces control, so SetPage receives the CareCenterPage holding the
                // solution page rather than the solution page itself.
                control = new meldanix.views.custom.controls.carecenter.CareCenterPage(control, CareCenterPage.ShowBackButton.Yes);
            }
            MainController.Instance.SetPage(control);
		}

        public bool CacheAction() 
		{
			return true;
		}

		public bool CanExecute() 
		{
            // Unlike the script confirmation action, this one does not check whether tests are
            // running.
            return true;           
		}

		public string HeaderString
		{
			get
			{
				return Localization.GetString(MELDANIXStrings.MELDANIXHelp);
			}
		}

        public bool NeedsFooterHidden()
        {
            // Footer hidden only for ots and pelvitia. system_tools and hdd also get the wrapper
            // but keep the footer.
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
            // Uses the same styles as NeedsFooterHidden, so under ots and pelvitia the footer and
            // link panel are both hidden.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }
    }
}
