/*
 * Navigation action that sets an unwrapped ContactUsPage whatever the main page style is, and
 * reports a localized contact header. Caching and execution are always allowed.
 */
using System.Text;
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.contact;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;

namespace meldanix.controllers.actions.pagenav {
	class ShowContactPage : IPageAction {
		public void Execute() {
			// There is no style check here, so the system_tools styles get no CareCenterPage
			// wrapper, unlike the settings page.
			MainController.Instance.SetPage(new ContactUsPage());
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
			get { return Localization.GetString(diskutilitybaseframe.syContactHeader); }
		}

		public bool NeedsFooterHidden()
		{
			// The footer and link panel are hidden together, and only for the ots and pelvitia
			// styles.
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
