using System.Text;
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.home;
using meldanix.views.pages.devicepage;
using meldanix.views.custom.controls.carecenter;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;
namespace meldanix.controllers.actions.pagenav {
	/// <summary>
	/// Opens the diagnostic entry point, which is a different page for each style family.
	/// </summary>
	class ShowDiagnosticPage : IPageAction {

		public void Execute() {
			// system_tools and system_tools_hdd go to the device landing page. ots and pelvitia
			// get the system tools diagnostic page inside a CareCenterPage with a back button. All
			// other styles fall back to the plain home page.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
			{
				MainController.Instance.SetPage(new DeviceLandingPage());
			}
			else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
					 AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
			{
				MainController.Instance.SetPage(new CareCenterPage(new SystemToolsDiagnosticPage(), CareCenterPage.ShowBackButton.Yes));
			}
			else
			{
				MainController.Instance.SetPage(new HomePage());
			}
		}

		public bool CacheAction() {
			return true;
		}

		public bool CanExecute() {
			return true;
		}

		public string HeaderString
		{
			get { return Localization.GetString(diskutilitybaseframe.syDiagnosticHeader); }
		}

		public bool NeedsFooterHidden()
		{
			// Only ots and pelvitia hide the footer; the link panel below follows the same rule.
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
