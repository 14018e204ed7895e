using System.Text;
using System.Windows.Forms;
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages;
using meldanix.views.pages.testing.scriptconfirmation;
using meldanix.views.pages.solutions;
using meldanix.models.script;
using meldanix.models.properties;
using meldanix.views.pages.advancedtools;
using meldanix.views.pages.scriptletsolutionpage;
using log4net;
using meldanix.views.custom.controls.carecenter;
using asapi;

namespace meldanix.controllers.actions.pagenav
{
    using MessageBox = System.Windows.Forms.MessageBox;
	/// <summary>
	/// Summary description for ShowNetworkAppPage.
	/// </summary>
	internal class ShowNetworkAppPage : IPageAction, IAction
	{
		//this is an example of the Factory pattern.
		//for each page in the application, we'll make a class like this one which
		//will push one specific view onto the MainController.

        /// <summary>
        /// shows the NetworkApp "UserControl".
        /// this user control is essentially the page we switch to.
        /// </summary>
		public void Execute() 
		{
			// The warning does not stop navigation. The network page opens after the message box
			// closes, even when internet use is barred.
			if (!MainController.Instance.CustomizationManager.CanUseInternet)
			{
				MessageBox.Show(MELDANIXStrings.NoInternetAccess, Localization.GetString(Strings.SendToClipboard));
			}
			// Wrapped in a CareCenterPage with a back button, the same way as the history pages.
			MainController.Instance.SetPage(new meldanix.views.custom.controls.carecenter.CareCenterPage(new meldanix.apps.networkapp.NetworkApp(), meldanix.views.custom.controls.carecenter.CareCenterPage.ShowBackButton.Yes));

		}

		public bool CacheAction() 
		{
			return true;
		}

		public bool CanExecute() 
		{
			return true;
		}

		public string HeaderString
		{
			get
			{
				return MELDANIXStrings.Network;
			}
		}

        public bool NeedsFooterHidden()
        {
            // Footer hidden only for the ots and pelvitia page styles. Every other style keeps it.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }

        public bool RequiresDisablingToRunTests()
        {
            return false;
        }

        public bool NeedsLinkPanelHidden()
        {
            // Uses the same two styles as the footer check above, so footer and link panel always
            // hide together.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;
        }
    }
}
