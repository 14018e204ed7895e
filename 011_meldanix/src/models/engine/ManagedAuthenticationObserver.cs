/*
 * Handles authentication callbacks from the asapi AuthenticationObserver base. On failure, unless
 * the command line gave the "quiet" option, it shows a re-authentication dialog when
 * whats_this.html exists in the working directory, or a localized error box otherwise. Returning
 * true asks for another attempt, and every other path runs an ExitAction and returns false.
 * getUUID always throws, and completion is only logged.
 */
using System;
using System.IO;
using System.Windows.Forms;
using log4net;
using asapi;
using meldanix.models.properties;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.views;
using meldanix.views.windows.dialogs.carecenter;

namespace meldanix.models.engine
{
    using MessageBox = System.Windows.Forms.MessageBox;
	class ManagedAuthenticationObserver : AuthenticationObserver
	{
		/// <summary>
		/// The logger is keyed to the base type, so these entries appear under
		/// AuthenticationObserver's name.
		/// </summary>
		private ILog LOG = LogManager.GetLogger(typeof(AuthenticationObserver));
				
		/// <summary>
		/// Always logs and throws ApplicationException, so callers never get a UUID from this
		/// class.
		/// </summary>
		public override bool getUUID(MeldanixStringReference uuid)
		{
            LOG.Error( "ManagedAbstractAuthenticationObserver::getUUID() this method should NOT have been called!" );
            // this method needs to be overridden
            throw new ApplicationException( "ManagedAuthenticationObserver::getUUID() is not implemented!" );
        }
        
        public override bool handleAuthenticationFailed()
        {
            LOG.Error("ManagedAuthenticationObserver::handleAuthenticationFailed() Called." );
			
			if (! MainController.Instance.CommandLineManager.HasGivenOption("quiet") )
			{
				// The relative path resolves against the current directory, so the choice of
				// dialog depends on where the process runs.
				if (File.Exists("whats_this.html"))
				{
					EvritraAuthFailedDialog d = new EvritraAuthFailedDialog();
					d.ShowDialog();
					// This is the only path that returns true; declining falls through to the exit
					// below.
					if( d.ShouldReAuthenticate )
					{
						return true;
					}
				}
				else
				{
					MessageBox.Show(Localization.GetString("ErrorFailedToAuthenticate"), 
						Localization.GetString("ErrorTitle"), 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Hand);
				}
			}
			
			// Reached in quiet mode, after the message box, or when the dialog declined
			// re-authentication.
			MainController.Instance.ActionManager.Execute( new ExitAction(false) );
			
			// cancel reauthentication, user chose to exit
            return false;
        }
        
        public override void handleAuthenticationProcessComplete()
        {
            LOG.Debug( "ManagedAuthenticationObserver::handleAuthenticationProcessComplete() Called." );
        }
    }
}
