/*
 * Action that asks asapicsharp to launch background system information under the
 * START_REALTIME_SYSINFO header, is always executable and is never cached.
 */
using meldanix.Properties;
using meldanix.helpers.externalinterfaces;
using asapi;

namespace meldanix.controllers.actions.utility
{
    class StartRealtimeSysinfo : IAction
    {
        public void Execute()
        {
            asapicsharp.launchBackgroundSystemInformation(); 
        }

        public bool CacheAction()
        {
            return false;
        }

        public string HeaderString
        {
            get { return Resources.START_REALTIME_SYSINFO; }
        }

        public bool CanExecute()
        {
            return true;
        }
    }
}
