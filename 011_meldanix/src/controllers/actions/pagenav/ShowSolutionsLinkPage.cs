using System;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using meldanix.views.pages.solutions;
namespace meldanix.controllers.actions.pagenav
{
	/// <summary>
	/// Corresponds to the ShowSolutionsLinkPage Page.
	/// </summary>
	internal class ShowSolutionsLinkPage : IPageWithSolutionsAction
	{

		/// <summary>
		/// Passed unchanged to SolutionsLinkPage. It is not checked for null here.
		/// </summary>
		private string solutionName_;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="solutionName">String of solution type</param>
		public ShowSolutionsLinkPage( string solutionName )
		{
			this.solutionName_ = solutionName;
		}

		/// <summary>
		/// Called when the ActionManager is processing this Action 
		/// </summary>
		public void Execute()
		{
			// Only sets the page. There is no ClearPage call, unlike the system health action.
			MainController.Instance.SetPage( new SolutionsLinkPage( this.solutionName_ ) );
		}

		/// <summary>
		/// Overridden Method
		/// </summary>
		/// <returns></returns>
		public bool CacheAction()
		{
			// Cached, unlike the script running action, which returns false.
			return true;
		}

		/// <summary>
		/// Overriden field.
		/// </summary>
		/// <returns></returns>
		public bool CanExecute()
		{
			// Allowed even while tests run, unlike the system information action.
			return true;
		}


		public string HeaderString
		{
			get
			{
				return Localization.GetString( (string) bs.bek() );
			}
		}

		/// <summary>
		/// Whether or not the Link Panel needs to be hidden (override if not).
		/// </summary>
		/// <returns></returns>
		public bool NeedsLinkPanelHidden()
		{
			// The same two styles hide both the link panel and the footer for this page.
			if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
			{
				return true;
			}
			return false;
		}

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
	}
}
