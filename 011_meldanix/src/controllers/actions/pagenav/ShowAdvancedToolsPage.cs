/*
 * Page action that builds a care center page around a new advanced tools page, docks it to fill
 * its host, and makes it the main controller's current page. The action can always run, and it
 * does not need to be disabled while tests run.
 */
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.advancedtools;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowAdvancedToolsPage : IPageAction
	{
		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		/// <summary>
		/// Hidden only for the system_tools_ots and system_tools_pelvitia styles, the same as the
		/// link panel.
		/// </summary>
		public bool NeedsFooterHidden()
		{
			return AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia;
		}

		public bool NeedsLinkPanelHidden()
		{
			return AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia;
		}

		public string HeaderString
		{
			get
			{
				return Localization.GetString(Strings.ShowAdvancedToolsPage);
			}
		}

		public void Execute()
		{
			CareCenterPage page = new CareCenterPage(new AdvancedToolsPage());
			// Fill docking sizes the wrapper to the whole host area. It is set before SetPage, so
			// the page arrives already sized.
			page.Dock = DockStyle.Fill;
			MainController.Instance.SetPage(page);
		}

		public bool CacheAction()
		{
			return true;
		}

		public bool CanExecute()
		{
			return true;
		}
	}
}
