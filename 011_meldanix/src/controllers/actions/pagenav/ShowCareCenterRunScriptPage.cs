/*
 * Page action that wraps a new run-script page in a care center page with its back button shown,
 * then makes it the main controller's current page. It can always run and does not ask to be
 * disabled while tests run. Footer and link panel visibility follow the main page style.
 */
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.diagnosticsandtools;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowCareCenterRunScriptPage : IPageAction
	{
		public void Execute()
		{
			// A fresh page and wrapper are built on every Execute, so nothing carries over from an
			// earlier visit.
			MainController.Instance.SetPage(new CareCenterPage(new CareCenterRunScriptPage(), CareCenterPage.ShowBackButton.Yes));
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
				return Localization.GetString(Strings.ShowCareCenterRunScriptPage);
			}
		}

		/// <summary>
		/// Hidden only for system_tools_ots and system_tools_pelvitia. NeedsLinkPanelHidden uses
		/// the same test, so both panels hide together.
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
