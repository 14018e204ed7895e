/*
 * Page action that shows a new utilities page inside a care center page with the back button
 * shown, set through the main controller. It can always run and is not disabled for tests. The
 * link panel hides under exactly the same styles as the footer.
 */
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.diagnosticsandtools;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowUtilitiesPage : IPageAction
	{
		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		/// <summary>
		/// The footer hides only under system_tools_ots or system_tools_pelvitia. Plain
		/// system_tools and other styles keep the footer.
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
			// Every Execute creates new page and wrapper instances, so no state from an earlier
			// visit is carried over.
			MainController.Instance.SetPage(new CareCenterPage(new UtilitiesPage(), CareCenterPage.ShowBackButton.Yes));
		}

		public bool CacheAction()
		{
			return true;
		}

		public string HeaderString
		{
			get
			{
				return Localization.GetString(Strings.ShowUtilitiesPage);
			}
		}

		public bool CanExecute()
		{
			return true;
		}
	}
}
