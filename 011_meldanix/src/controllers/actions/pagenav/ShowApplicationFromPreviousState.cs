/*
 * Action that calls GotoStateBeforeShutdown on the page history held by the main controller's
 * action manager. It can always run, and unlike the page actions it returns false from
 * CacheAction.
 */
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowApplicationFromPreviousState : IAction
	{
		public void Execute()
		{
			PageHistoryList pageHistoryList = MainController.Instance.ActionManager.PageHistory;
			pageHistoryList.GotoStateBeforeShutdown();
		}

		public bool CacheAction()
		{
			return false;
		}

		public string HeaderString
		{
			get
			{
				return Strings.ShowApplicationFromPreviousState;
			}
		}

		public bool CanExecute()
		{
			return true;
		}
	}
}
