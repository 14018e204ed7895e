/*
 * Page action that puts a new troubleshooting page in a care center wrapper with its back button
 * shown and hands it to the main controller. CanExecute is always true and
 * RequiresDisablingToRunTests always false. Panel visibility is decided from the main page style
 * at the moment each check is called.
 */
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.diagnosticsandtools;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowMoreTroubleshootingPage : IPageAction
	{
		public void Execute()
		{
			// The page and wrapper are rebuilt on every Execute, so nothing carries over from the
			// last time this page was shown.
			MainController.Instance.SetPage(new CareCenterPage(new MoreTroubleshootingPage(), CareCenterPage.ShowBackButton.Yes));
		}

		public bool CacheAction()
		{
			return true;
		}

		public bool CanExecute()
		{
			return true;
		}

		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		public string HeaderString
		{
			get
			{
				return Localization.GetString(Strings.ShowMoreTroubleshootingPage);
			}
		}

		/// <summary>
		/// Hidden only under system_tools_ots or system_tools_pelvitia. This matches
		/// NeedsLinkPanelHidden, so both panels always change together.
		/// </summary>
		public bool NeedsFooterHidden()
		{
			return AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia;
		}

		public bool NeedsLinkPanelHidden()
		{
			return AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia;
		}
	}
}
