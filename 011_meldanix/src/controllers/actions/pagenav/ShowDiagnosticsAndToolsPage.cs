/*
 * Navigation action that always wraps DiagnosticsAndToolsPage in a CareCenterPage. It uses the
 * constructor with no back-button argument and reports a localized header. Here the footer and
 * link panel rules differ: plain system_tools at netbook resolution hides the footer but keeps the
 * link panel.
 */
using System.Text;
using meldanix.helpers.externalinterfaces;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.diagnosticsandtools;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;
namespace meldanix.controllers.actions.pagenav {
	class ShowDiagnosticsAndToolsPage : IPageAction {
		public void Execute() {

			MainController.Instance.SetPage(new CareCenterPage(new DiagnosticsAndToolsPage()));
		}

		public bool CacheAction() {
			return true;
		}

		public bool CanExecute() {
			return true;
		}

		public string HeaderString
		{
			get { return Localization.GetString(diskutilitybaseframe.syDiagnosticsAndToolsHeader); }
		}

		public bool NeedsFooterHidden()
		{
			// Example: the system_tools style at netbook resolution returns true here but false
			// from NeedsLinkPanelHidden, while system_tools_hdd returns false from both.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia ||
				(AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools && MainController.Instance.CustomizationManager.IsRunningAtNetbookResolution)) 
			{
				return true;
			}
			else
			{
				return false;
			}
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
			else
			{
				return false;
			}
		}
	}

}
