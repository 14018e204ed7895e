using asapi;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.sysinfo;
namespace meldanix.controllers.actions.pagenav
{
	/// <summary>
	/// Corresponds to the ShowSystemInformationPage Page.
	/// </summary>
	internal class ShowSystemInformationPage : IPageAction
	{
		public ShowSystemInformationPage()
		{
		}

		/// <summary>
		/// Called when the ActionManager is processing this Action 
		/// </summary>
		public void Execute()
		{
			// Three styles get the wrapped page with a back button. system_tools_hdd and all
			// others get the bare page.
			if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
			{
				MainController.Instance.SetPage( new CareCenterPage( new SystemInformationPage(), CareCenterPage.ShowBackButton.Yes ) );
			}
			else
			{
				MainController.Instance.SetPage( new SystemInformationPage() );
			}
		}

		/// <summary>
		/// Overridden method.
		/// </summary>
		/// <returns></returns>
		public bool CacheAction()
		{
			return true;
		}

		public bool CanExecute()
		{
			// Blocked while tests run, so this page cannot replace the script running page.
			if( ScriptRunner.instance().areTestsRunning() )
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Overriden field.
		/// </summary>
		/// <returns></returns>
		public string HeaderString
		{
			get
			{
				return Localization.GetString( (string) bs.bei() );
			}
		}

		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		/// <summary>
		/// Whether or not the Link Panel needs to be hidden (override if not).
		/// </summary>
		/// <returns></returns>
		public bool NeedsLinkPanelHidden()
		{
			if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Whether or not the Footer needs to be hidden (override if not).
		/// </summary>
		/// <returns></returns>
		public bool NeedsFooterHidden()
		{
			// Like the link panel, the footer is hidden only for the ots and pelvitia styles.
			if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
			{
				return true;
			}
			return false;
		}
	}
}
