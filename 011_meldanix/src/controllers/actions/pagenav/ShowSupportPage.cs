using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.support;

namespace meldanix.controllers.actions.pagenav
{
	/// <summary>
	/// Cacheable page action that opens the support page inside the care-center frame.
	/// </summary>
	internal class ShowSupportPage : IPageAction
	{
		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		/// <summary>
		/// The footer hides only for the system_tools_ots and system_tools_pelvitia styles. The
		/// setting is read on every call, so a style change applies to the next query.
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
			// Shown with the care-center back button.
			MainController.Instance.SetPage(new CareCenterPage(new SupportPage(), CareCenterPage.ShowBackButton.Yes));
		}

		public bool CacheAction()
		{
			return true;
		}

		public string HeaderString
		{
			get
			{
				return Localization.GetString(Strings.ShowSupportPage);
			}
		}

		public bool CanExecute()
		{
			return true;
		}
	}
}
