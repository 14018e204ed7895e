/*
 * Navigation action that shows DiskUtilityApp inside a CareCenterPage with a back button, for
 * every main page style. The footer and the link panel follow one rule: both are hidden for ots
 * and pelvitia, and also for plain system_tools when it runs at netbook resolution.
 */
using System.Text;
using meldanix.helpers.externalinterfaces;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;

namespace meldanix.controllers.actions.pagenav {
	class ShowDiskUtilityAppPage : IPageAction {
		public void Execute() {
			MainController.Instance.SetPage(new CareCenterPage(new DiskUtilityApp(), CareCenterPage.ShowBackButton.Yes));
		}

		public bool CacheAction() {
			return true;
		}

		public bool CanExecute() {
			return true;
		}

		public string HeaderString
		{
			get { return Localization.GetString(diskutilitybaseframe.syDiskUtilityHeader); }
		}

		public bool NeedsFooterHidden()
		{
			// The netbook check applies only to plain system_tools, so system_tools_hdd at netbook
			// resolution still shows the footer. The same three-part condition is repeated in
			// NeedsLinkPanelHidden, so the two must be changed together to stay in step.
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
	}
}
