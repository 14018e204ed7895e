/*
 * Goes back one step through the action manager's page history; the action is enabled only while
 * that history holds more than one entry, and it is never cached.
 */
using meldanix.controllers.actions;
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;

namespace meldanix.controllers.actions.pagenav
{
    internal class ShowPreviousPage: IAction
    {
        public void Execute()
        {
            MainController.Instance.ActionManager.PageHistory.GotoPreviousPage();
        }

        public bool CacheAction()
        {
            return false;
        }

        public bool CanExecute()
        {
            // With a single entry (Count 1) the action is disabled.
            return MainController.Instance.ActionManager.PageHistory.Count > 1;
        }

        public bool RequiresDisablingToRunTests()
        {
            return false;
        }

        public string HeaderString
        {
            get
            {
                return MELDANIXStrings.Back;
            }
        }
    }
}
