/*
 * Posts usage details to the tracking address in the app settings, but only when the customization
 * manager allows internet use. Execute starts a background worker and returns. DoWork gathers
 * seven fields from the tracking info into form data and stores the server's reply string as the
 * worker result, which the completion handler receives.
 */
using System;
using System.ComponentModel;
using meldanix.helpers.externalinterfaces;
using meldanix.models.sysinfo.custom;
using System.Collections.Generic;
using meldanix.models.properties;
using meldanix.helpers.Utilities;


namespace meldanix.controllers.actions.tracking
{
	public class SendPingAction:IAction
	{
		void IAction.Execute()
		{
			//Do not send usage tracking data if there is no network connectivity
			// or we're explicitly told not to
			if(MainController.Instance.CustomizationManager.CanUseInternet)
			{       
				BackgroundWorker bw = new BackgroundWorker();

				bw.DoWork += new DoWorkEventHandler(DoWork);
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RunWorkerCompleted);

				// BackgroundWorker hands any exception thrown in DoWork to the completed event
				// instead of raising it here.
				bw.RunWorkerAsync();
			}
		}

		bool IAction.CacheAction(){return false;}

		public string HeaderString{get{return Strings.Ping;}}
		bool IAction.CanExecute()
		{
			return true;
		}

		private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if(e.Result is string)
			{
				string str = (string)e.Result; 
			}
		}

		private void DoWork(object sender, DoWorkEventArgs e)
		{
			// Dictionary.Add throws if two of the key strings are equal, so the keys must stay
			// distinct.
			Dictionary<string, string> postData = new Dictionary<string, string>();
            postData.Add(Strings.EvritraTrackCustomer, EvritraTrackingInfo.Customer);
            postData.Add(Strings.EvritraTrackOS, EvritraTrackingInfo.OperatingSystem);
            postData.Add(Strings.EvritraTrackLanguage, EvritraTrackingInfo.Language);
            postData.Add(Strings.EvritraTrackMachineVariety, EvritraTrackingInfo.MachineVariety);
            postData.Add(Strings.EvritraTrackProductVersion, EvritraTrackingInfo.ProductVersion);
            postData.Add(Strings.EvritraTrackGuid, EvritraTrackingInfo.Guid);
            postData.Add(Strings.EvritraTrackBackgroundScanOptions, EvritraTrackingInfo.BackgroundScanOptions);

			string result = GetWebPage.Post(AppSetting.TRACKING_URL, postData);
			e.Result = result;
		}
	}
}
