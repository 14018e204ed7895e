/*
 * Navigation action that shows the application settings page, with a wrapper chosen by the
 * configured main page style. Execute wraps the page in a CareCenterPage with a back button for
 * the four system_tools styles, and sets it unwrapped for every other style. The other members
 * answer queries about caching, availability, header text and whether the footer and link panel
 * are hidden.
 */
using System.Text;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.pages.advancedtools;
using meldanix.apps.diskutilityapp;
namespace meldanix.controllers.actions.pagenav {
	class ShowApplicationSettingsPage : IPageAction {
		public void Execute() {
			// MAIN_PAGE_STYLE is read again in each comparison, so the choice follows whatever the
			// setting holds at the moment Execute runs.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
			{
				MainController.Instance.SetPage(new views.custom.controls.carecenter.CareCenterPage(new ApplicationSettingsPage(), views.custom.controls.carecenter.CareCenterPage.ShowBackButton.Yes));
			}
			else {
				MainController.Instance.SetPage(new ApplicationSettingsPage());
			}
		}

		public bool CacheAction() {
			return true;
		}

		/// <summary>
		/// Always true, so this action is allowed even while scripted tests are running, unlike the
		/// device and home actions, which check ScriptRunner.
		/// </summary>
		public bool CanExecute() {
			return true;
		}

		public string HeaderString {
			get { return Localization.GetString(diskutilitybaseframe.syApplicationSettingsHeader); }
		}

		public bool NeedsFooterHidden() {
			// Only ots and pelvitia hide the footer. Plain system_tools and system_tools_hdd keep
			// it even though their page is wrapped.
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

		public bool RequiresDisablingToRunTests() {
			return false;
		}

		/// <summary>
		/// Uses the same two styles as NeedsFooterHidden, so on this page the link panel and the
		/// footer are hidden or shown together.
		/// </summary>
		public bool NeedsLinkPanelHidden() {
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
