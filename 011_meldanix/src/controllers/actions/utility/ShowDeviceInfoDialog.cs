/*
 * Opens a non-modal information dialog for one device, so Execute returns at once. HeaderString
 * appends the device description, so the device must not be null when the header is read.
 */
using meldanix.helpers.externalinterfaces;
using meldanix.views.pages.sysinfo;
using asapi;

namespace meldanix.controllers.actions.utility {
	
	public class ShowDeviceInfoDialog : IAction	{
		public ShowDeviceInfoDialog(Device device) {
			this.device = device;
		}
		
		public void Execute() {
			DeviceInfoDialog dlg = new DeviceInfoDialog(device);
			dlg.Show();
		}

		public bool CacheAction() {
			return false;
		}

		public string HeaderString {
			get { return meldanix.apps.diskutilityapp.bs.azm() + device.description(); }
		}

		public bool CanExecute()	{
			return true;
		}

		private Device device = null;
	}
}
