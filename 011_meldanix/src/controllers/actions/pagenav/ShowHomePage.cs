/*
 * Navigation action that clears page history and picks the starting page from command-line options
 * and the main page style. The constructor captures the has and sysinfo options once, while the
 * sandbox and test window options are read each time Execute runs. Execute checks, in order, the
 * optional reboot reset, the sandbox option, a valid capability from the has option, the sysinfo
 * option, and then the style, falling back to HomePage. The header is empty when sysinfo was
 * given, and the action is blocked while tests are running.
 */
using System.Text;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.home;
using asapi;
using meldanix.views.pages.home.touch;
using meldanix.views.pages.home.carecenter;
using meldanix.views.pages.home.gaming;
using meldanix.views.pages.home.veldarex;
using meldanix.views.pages.home.systemtools;
using meldanix.views.pages.sysinfo;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;
using meldanix.models.scriptlet.controller;
using meldanix.models.scriptlet.loader;
using meldanix.views.pages.harddrive;

namespace meldanix.controllers.actions.pagenav {
	class ShowHomePage : IPageAction {

		private meldanix.models.properties.commandline.CommandLineOption hasOption;
		private meldanix.models.properties.commandline.CommandLineOption sysinfoOption;
		/// <summary>
		/// Set only through ResetRebootStatus, because the public constructor leaves it false.
		/// </summary>
		private bool shouldResetRebootStatus_;
		
		public ShowHomePage() {
			hasOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString(disutil.hasCommandLine);
			sysinfoOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString(
				meldanix.apps.diskutilityapp.disutil.sysinfoCommandLine);
		}

		/// <summary>
		/// Factory that builds the action through the normal constructor, so the options are still
		/// captured, and then marks it to clear the reboot state when Execute runs.
		/// </summary>
		public static ShowHomePage ResetRebootStatus()
		{
			return new ShowHomePage { shouldResetRebootStatus_ = true };
		}

	    public void Execute() {
			if (shouldResetRebootStatus_)
			{
				ApplicationStatus.Instance.ClearRebootState();
				// Reloads the HealthActionItem scriptlets with an empty callback, so nothing here
				// waits for or uses the reloaded list.
				MainController.Instance.ScriptletLoader.ReloadCategory(meldanix.models.scriptlet.Category.HealthActionItem, scriptlets => { });
			}

	        // History is cleared before any page is set, on the sandbox and other early-return
	        // paths as well.
	        MainController.Instance.ActionManager.PageHistory.Clear();

			if (MainController.Instance.CommandLineManager.GetGivenOptionFromString(
				disutil.sbCommandLine) != null)
			{
				MainController.Instance.SetPage(new SandBoxPage());
				return;
			}

	        // When the has option is present but its argument gives an invalid capability, no page
	        // is set at all. The else-if branches below belong to this hasOption check, so they
	        // are skipped too.
	        if (hasOption != null) {
	            DeviceCapability cap = new DeviceCapability(hasOption.Argument);
	            if (cap.operatorNotEquals(DeviceCapability.INVALID())) {
	                MainController.Instance.SetPage(new views.pages.device.HASDevicePage(cap));
	                return;
	            }
	        }
	        else if(sysinfoOption != null) {
				MainController.Instance.SetPage(new SystemInformationPage());
	            return;
	        }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch) {
               MainController.Instance.SetPage(new TouchHomePage());
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd) {
                MainController.Instance.SetPage(new views.custom.controls.carecenter.CareCenterPage(new HardDriveLandingPage()));
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools) {
                MainController.Instance.SetPage(new CareCenterHomePage());
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.gaming) {
                MainController.Instance.SetPage(new GamingHomePage());
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.veldarex) {
                MainController.Instance.SetPage(new VeldarexHomePage());
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
					AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia) {
                // When the test window option is given, the ots and pelvitia styles set no page
                // here.
                if (!MainController.Instance.CommandLineManager.HasGivenOption(
					meldanix.apps.diskutilityapp.disutil.testWindowCommandLine)) {
                    MainController.Instance.SetPage(new SystemToolsHomePage());
                }
            }
            else {
                MainController.Instance.SetPage(new HomePage());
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
				if (sysinfoOption == null)
				{
					return Localization.GetString(diskutilitybaseframe.syHomeHeader);
				}
		        return "";
	        }
	    }

		public bool NeedsFooterHidden()
		{
		    if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia) {
		        return true;
		    }
		    else {
		        return false;
		    }
		}

		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		public bool NeedsLinkPanelHidden()
		{
			// Unlike the footer rule, which covers only ots and pelvitia, the link panel on the
			// home page is hidden for all four system_tools styles.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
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
