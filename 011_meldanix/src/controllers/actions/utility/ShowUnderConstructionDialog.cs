/*
 * Action that shows the under-construction message in a message box under the HELP_ONLINE header
 * resource, is always executable and is never cached.
 */
using meldanix.Properties;
using meldanix.helpers.externalinterfaces;
using System.Windows.Forms;

namespace meldanix.controllers.actions.utility
{
    class ShowUnderConstructionDialog : IAction
    {
        public void Execute()
        {
            MessageBox.Show(Resources.UNDER_CONSTRUCTION_MESSAGE);
        }

        public bool CacheAction()
        {
            return false;
        }

        public string HeaderString
        {
            get { return Resources.HELP_ONLINE; }
        }

        public bool CanExecute()
        {
            return true;
        }
    }
}
