/*
 * Action that opens the error report form modally, takes its header from the
 * SHOW_ERROR_REPORT_FORM resource, is always executable and is never cached.
 */
using meldanix.Properties;
using meldanix.helpers.externalinterfaces;
using System.Windows.Forms;
using meldanix.views.windows.errorreportform;

namespace meldanix.controllers.actions.utility
{
    class ShowErrorReportForm : IAction
    {
        public void Execute()
        {
            ErrorReportForm erForm = new ErrorReportForm();
            // ShowDialog blocks until the form is closed.
            erForm.ShowDialog();                        
        }

        public bool CacheAction()
        {
            return false;
        }

        public string HeaderString
        {
            get { return Resources.SHOW_ERROR_REPORT_FORM; }
        }

        public bool CanExecute()
        {
            return true;
        }
    }
}
