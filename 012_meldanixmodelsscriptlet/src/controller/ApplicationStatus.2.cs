/*
 * Tracks across runs whether the application last ended cleanly, using a persistent status value
 * in Storage, and derives a restart mode from it. ApplicationStart reads the previous status and
 * the stored engine version, picks None, Optional or Unconditional, then marks the session as
 * running. ApplicationShutdown and RebootStarted later overwrite that marker. Callers read
 * RestartEnabled and reset it through RestartRequestDelivered or ClearRebootState.
 * ShouldLoadPriorState is only stored here, for other code to set and read.
 */
namespace meldanix.models.scriptlet.controller
{
   using System;
   using System.Diagnostics;
   using meldanix.application;
   using meldanix.helpers.externalinterfaces;
   using meldanix.models.config.detail;
   using meldanix.models.scriptlet.external;
   using meldanix.models.scriptlet.loader;
   using log4net;

   /// <summary>
   /// This tracks the overall application status in a style we can keep to a few handy 
   /// directories.  
   /// </summary>
   public class ApplicationStatus
   {
      public enum RestartStatus
      {
         None = 0,
         Unconditional = 1,
         Optional = 2
      }

      public static ApplicationStatus Instance
      {
         get
         {
            if (instance_ == null)
            {
               instance_ = new ApplicationStatus();
            }

            return instance_;
         }
      }

      /// <summary>
      /// An application status property which tracks a 'running' string versus 
      /// a 'shutdown' string in an existent key.  If you don't shutdown cleanly,
      /// we will restart the program at the suggestion point.  This doesn't use storage
      /// filters because we want to establish persistent state
      /// </summary>
      public void ApplicationStart()
      {
         log_.Debug( "ApplicationStatus is starting application." );
         this.appStatusValue_ = Storage.GetValue(appStatusKey_);
         // A stored "running" means the last session reached neither ApplicationShutdown nor
         // RebootStarted, so a restart is offered but is optional.
         if ( this.appStatusValue_ == "running" )
         {
            log_.Debug( "ApplicationStatus detected a bad shutdown: enabling restart.");
            this.restartEnabled_ = RestartStatus.Optional;
         }
         else if ( this.appStatusValue_ == "rebooting" )
         {
            log_.Debug( "ApplicationStatus detected a bad shutdown: enabling restart.");
            // "rebooting" is written by RebootStarted, so a reboot the application requested
            // forces the restart.
            this.restartEnabled_ = RestartStatus.Unconditional;
         }
         else
         {
            // A clean previous exit discards any saved solution-region state, so nothing stale is
            // restored.
            state.Instance.ClearRegion( DisplayStyle.Solution.Name );
         }

         string current = asapi.Version.engineVersion().buildid() + "." + asapi.Version.engineVersion().revision();
         string lastVersion = Storage.GetValue( versionKey_ );
         // A changed engine build or revision overrides both cases above and disables restart, but
         // the solution region is not cleared in that case. The new version is stored for the next
         // comparison.
         if ( lastVersion != current || lastVersion == "" )
         {
            log_.Debug( "ApplicationStatus detected different version that had run: disabling restart" );
            Storage.WriteValue( versionKey_, current );
            this.restartEnabled_ = RestartStatus.None;
         }

         // Written last, so the next start sees "running" unless ApplicationShutdown or
         // RebootStarted replaces it first.
         Storage.WriteValue(appStatusKey_, "running");
      }

      public void ApplicationShutdown()
      {
         log_.Debug( "ApplicationStatus is starting application." );
         Storage.WriteValue(appStatusKey_, "shutdown");
      }

      public void RestartRequestDelivered()
      {
         this.restartEnabled_ = RestartStatus.None;
      }

      public void RebootStarted()
      {
         // Calling ApplicationShutdown after this replaces "rebooting" with "shutdown", and the
         // next start then gets no restart.
         Storage.WriteValue(appStatusKey_, "rebooting");
      }

      public ApplicationStatus.RestartStatus RestartEnabled
      {
         get
         {
            return this.restartEnabled_;
         }
      }

      public ApplicationStatus.RestartStatus ShouldLoadPriorState
      {
         get
         {
            return this.shouldLoadPriorState_;
         }

         set
         {
            this.shouldLoadPriorState_ = value;
         }
      }

      public void ClearRebootState()
      {
         state.Instance.ClearRegion( DisplayStyle.Solution.Name );
         this.restartEnabled_ = RestartStatus.None;
      }

      public ApplicationStatus()
      {
      }

      private static ApplicationStatus instance_ = null;
      private static string appStatusKey_ = "meldanix.models.scriptlet.views.solution.ApplicationStatus.status";
      private static string versionKey_ = "meldanix.models.scriptlet.views.solution.ApplicationStatus.version";
      private static ILog log_ = LogManager.GetLogger( typeof( ApplicationStatus ) );

      private string appStatusValue_ = "";
      private RestartStatus restartEnabled_ = RestartStatus.None;
      private RestartStatus shouldLoadPriorState_ = RestartStatus.None;
   }
}
