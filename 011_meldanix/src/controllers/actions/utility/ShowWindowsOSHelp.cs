using meldanix.Properties;
using meldanix.helpers.externalinterfaces;
using meldanix.models.externaltools;

namespace meldanix.controllers.actions.utility
{
    /// <summary>
    /// This action instructs the OS to launch its native help tool and focuses in on the passed in keyword.
    /// On Windows Vista the native help is launched directly; otherwise the help pane tool is used.
    /// </summary>
    class ShowWindowsOSHelp : IAction
    {
        private string searchString_= "";

        public ShowWindowsOSHelp(string searchString)
        {
            // Replaces the "" default, so a null argument is passed on unchanged.
            searchString_ = searchString;
        }

        public void Execute()
        {
            // Vista launches its native help directly. Other systems run the help pane tool as a
            // separate action through ActionManager.
            if (MainController.Instance.CustomizationManager.IsVista)
            {
                oswindowscsharp.LaunchVistaHelp(searchString_);
            }
            else 
            {
                MainController.Instance.ActionManager.Execute(ExternalToolsUtility.HELP_PANE(searchString_));
            }
        }

        public bool CacheAction()
        {
            return false;
        }

        public string HeaderString
        {
            get { return Resources.WINDOWS_HELP; }
        }

        public bool CanExecute()
        {
            return true;
        }
    }
}
