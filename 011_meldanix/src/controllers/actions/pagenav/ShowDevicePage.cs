/*
 * Navigation action that opens the page for one device, given either a DeviceCapability or a
 * CategoryNode at construction. Execute picks the page type in this order: the IsHelpAndSupport
 * customization first, then the touch style, then a CareCenterDevicePage for the four system_tools
 * styles, then a plain DevicePage for all other styles. The header is built from whichever of the
 * two fields was set. CanExecute refuses to run while ScriptRunner reports that tests are running.
 */
using System.Text;
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.device;
using asapi;
using meldanix.views.pages.device.carecenter;
using meldanix.views.pages.device.touch;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;
namespace meldanix.controllers.actions.pagenav {
	class ShowDevicePage : IPageAction {

		/// <summary>
		/// Each constructor sets only one of these two fields. The other stays null, and the check
		/// against null later chooses which page constructor overload is used.
		/// </summary>
		private CategoryNode category;
		private DeviceCapability capability;

		public ShowDevicePage(DeviceCapability cap)
		{
			capability = cap;
		}

		public ShowDevicePage(CategoryNode catNode)
		{
			category = catNode;
		}

		public void Execute() {
			if (MainController.Instance.CustomizationManager.IsHelpAndSupport)
			{
				MainController.Instance.SetPage(new HASDevicePage(capability));
			}
			else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
			{
				MainController.Instance.SetPage(new TouchDevicePage(category));
			}
			else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools ||
					 AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd ||
					 AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
					 AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
			{
				// If neither field is set, neither branch runs and SetPage is not called for these
				// styles.
				if (capability != null)
				{
					MainController.Instance.SetPage(new CareCenterDevicePage(capability));
				}
				else if (category != null)
				{
					MainController.Instance.SetPage(new CareCenterDevicePage(category));
				}
			}
			else
			{
				if (capability != null)
				{
					MainController.Instance.SetPage(new DevicePage(capability));
				}
				else if (category != null)
				{
					MainController.Instance.SetPage(new DevicePage(category));
				}
			}
		}

		public bool CacheAction() {
			return true;
		}

		public bool CanExecute() {
			if (ScriptRunner.instance().areTestsRunning()) {
				return false;
			}
			return true;
		}

	    public string HeaderString {
	        get	{
				if (capability != null)
			    {
					// Example: for a capability, the header is the localized running-diagnostic
					// text, then the space string, then the capability's localized description,
					// joined in that order. For a category it is just the category name, and when
					// neither field is set it is empty.
					return Localization.GetString(diskutilitybaseframe.syMsgDiagnosticRunning) + diskutilitybaseframe.sySpaceString + capability.localizedDescription();
				}
				else if (category != null)
				{
					return category.name();
				}
				else
				{
					return string.Empty;
				}
	        }
	    }

		public bool NeedsFooterHidden()
		{
		    if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
		    {
		        return true;
		    }
		    else
		    {
		        return false;
		    }
		}

		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		public bool NeedsLinkPanelHidden()
		{
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}

}
