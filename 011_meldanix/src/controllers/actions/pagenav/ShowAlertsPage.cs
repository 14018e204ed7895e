/*
 * Page action that clears the current page and then shows an alerts page chosen by the main page
 * style. The care center alerts page is used for any of the three system_tools styles, and the
 * plain alerts page for every other style. The action is blocked while the script runner reports
 * tests running.
 */
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.pages.alerts;
using meldanix.views.pages.carecenteralerts;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowAlertsPage : IPageAction
	{
		/// <summary>
		/// Only the care center alerts page receives this flag; the plain alerts page ignores it.
		/// The parameterless constructor leaves it false.
		/// </summary>
		private bool showAllAlerts;

		public ShowAlertsPage(bool showall)
		{
			showAllAlerts = showall;
		}

		public ShowAlertsPage()
		{
			showAllAlerts = false;
		}

		public void Execute()
		{
			MainController.Instance.ClearPage();
			// Example: plain system_tools picks the care center variant but, unlike the other two
			// styles, keeps the footer and link panel visible.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
			{
				MainController.Instance.SetPage(new CareCenterAlertsPage(showAllAlerts));
			}
			else
			{
				MainController.Instance.SetPage(new AlertsPage());
			}
		}

		public bool CacheAction()
		{
			return true;
		}

		public bool CanExecute()
		{
			if (asapi.ScriptRunner.instance().areTestsRunning())
			{
				return false;
			}
			return true;
		}

		public string HeaderString
		{
			get
			{
				return Localization.GetString(Strings.scriptAlerts);
			}
		}

		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		public bool NeedsLinkPanelHidden()
		{
			return AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia;
		}

		public bool NeedsFooterHidden()
		{
			return AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia;
		}
	}
}
