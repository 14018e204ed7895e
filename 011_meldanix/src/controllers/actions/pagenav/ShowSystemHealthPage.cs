using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.systemhealth;
namespace meldanix.controllers.actions.pagenav
{
	/// <summary>
	/// Corresponds to the ShowSystemHealthPage Page.
	/// </summary>
	internal class ShowSystemHealthPage : IPageAction
	{

		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		/// <summary>
		/// Whether or not the Footer needs to be hidden (override if not).
		/// </summary>
		/// <returns></returns>
		public bool NeedsFooterHidden()
		{
			if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
			{
				return true;
			}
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
		/// Called when the ActionManager is processing this Action 
		/// </summary>
		public void Execute()
		{
			// The current page is cleared before the new one is set.
			MainController.Instance.ClearPage();
			//Doing Something special with a custom page, so forget the Action.
			MainController.Instance.SetPage( new CareCenterPage( new SystemHealthPage() ) );
		}

		/// <summary>
		/// CacheAction, returns true.
		/// </summary>
		/// <returns></returns>
		public bool CacheAction()
		{
			return true;
		}

		/// <summary>
		/// CanExecute, returns true.
		/// </summary>
		/// <returns></returns>
		public bool CanExecute()
		{
			// Always allowed, even while tests are running, unlike the system information action.
			return true;
		}

		/// <summary>
		/// HeaderString
		/// </summary>
		/// <returns></returns>
		public string HeaderString
		{
			get
			{
				return Localization.GetString( (string) bs.bej() );
			}
		}
	}
}
