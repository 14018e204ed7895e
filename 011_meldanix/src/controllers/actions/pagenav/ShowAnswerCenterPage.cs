/*
 * Page action that puts a new answer center page inside a care center page wrapper and hands it to
 * the main controller. It can always run, and it is not disabled for test runs.
 */
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.answercenter;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowAnswerCenterPage : IPageAction
	{
		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		/// <summary>
		/// Hidden only for system_tools_ots and system_tools_pelvitia, the same as the link panel.
		/// </summary>
		public bool NeedsFooterHidden()
		{
			return AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia;
		}

		public bool NeedsLinkPanelHidden()
		{
			return AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia;
		}

		public void Execute()
		{
			// No ShowBackButton argument is passed and Dock is not set, so the wrapper's own
			// defaults apply. The run-script, support and utilities actions pass
			// ShowBackButton.Yes instead.
			MainController.Instance.SetPage(new CareCenterPage(new AnswerCenterPage()));
		}

		public bool CacheAction()
		{
			return true;
		}

		public string HeaderString
		{
			get
			{
				return Localization.GetString(Strings.ShowAnswerCenterPage);
			}
		}

		public bool CanExecute()
		{
			return true;
		}
	}
}
