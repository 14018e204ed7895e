/*
 * Page-with-solutions action that shows a troubleshooter page for the name given to its
 * constructor. Unlike the care center actions, it always hides the footer and never the link
 * panel, whatever the page style.
 */
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.pages.solutions;

namespace meldanix.controllers.actions.pagenav
{
	internal class ShowTroubleshooterPage : IPageWithSolutionsAction
	{
		private string troubleshooterName_;

		public ShowTroubleshooterPage(string troubleshooterName)
		{
			troubleshooterName_ = troubleshooterName;
		}

		/// <summary>
		/// With this constructor the name stays null and is passed on as null to the troubleshooter
		/// page.
		/// </summary>
		public ShowTroubleshooterPage()
		{
		}

		public bool RequiresDisablingToRunTests()
		{
			return false;
		}

		public bool NeedsFooterHidden()
		{
			return true;
		}

		public bool NeedsLinkPanelHidden()
		{
			return false;
		}

		public void Execute()
		{
			MainController.Instance.SetPage(new TroubleshooterPage(troubleshooterName_));
		}

		public bool CacheAction()
		{
			return true;
		}

		public string HeaderString
		{
			get
			{
				return Localization.GetString(Strings.ShowTroubleshooterPage);
			}
		}

		public bool CanExecute()
		{
			return true;
		}
	}
}
