/*
 * Shows the About dialog modally, so Execute blocks until the user closes it. The action is never
 * cached and can always run.
 */
using meldanix.helpers.externalinterfaces;
using meldanix.views.windows.about;

namespace meldanix.controllers.actions.utility {
	
	internal class ShowAboutDialog : IAction	{
		public void Execute()		{
			AboutDialog dlg = new AboutDialog();
			dlg.ShowDialog();
		}
		
		public bool CacheAction() {
			return false;
		}

		public string HeaderString {
			get { return meldanix.apps.diskutilityapp.bs.azn(); }
		}
		
		public bool CanExecute() {
			return true;
		}

	}
}
