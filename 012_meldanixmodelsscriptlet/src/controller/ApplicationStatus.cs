/*
 * Tracks across runs whether the application ended normally, so that the next start can decide
 * whether and how to offer a restart. ApplicationStart reads a status value from Storage, sets the
 * restart mode, then marks the run as running. ApplicationShutdown and RebootStarted overwrite
 * that mark, so whatever was written last tells the next start how the previous run ended. A
 * change of engine build cancels any restart.
 */
using System;

using meldanix.models.scriptlet.external;

using log4net;

namespace meldanix.models.scriptlet.controller
{
    ////////////////////////////////////////////////////////////////////////////
    public class ApplicationStatus
    {
        public static ApplicationStatus Instance
        {
            get
            {
                if (instance_ == null)
                    instance_ = new ApplicationStatus();
                return instance_;
            }
        }

        public void ApplicationStart()
        {
            log_.Debug( "ApplicationStatus is starting application.");
            appStatusValue_ = Storage.GetValue(appStatusKey_);
            // If "running" is still stored, the previous run never reached ApplicationShutdown,
            // which gives an optional restart. "rebooting" comes from RebootStarted and gives an
            // unconditional one. Any other value clears the saved Solution region.
            if (appStatusValue_ == "running")
            {
                log_.Debug("ApplicationStatus detected a bad shutdown: enabling restart.");
                restartEnabled_ = RestartStatus.Optional;
            }
            else if (appStatusValue_ == "rebooting")
            {
                log_.Debug("ApplicationStatus detected a bad shutdown: enabling restart.");
                restartEnabled_ = RestartStatus.Unconditional;
            }
            else
            {
                state.Instance.ClearRegion(DisplayStyle.Solution.Name);
            }


            string curVersion = asapi.Version.engineVersion().buildid()
                + "."
                + asapi.Version.engineVersion().revision();
            string oldVersion = Storage.GetValue(versionKey_);
            // This check runs after the status check and overrides it. For example, a crash
            // followed by an upgrade from build 10.2 to 10.3 still ends with None.
            if (oldVersion != curVersion
                || oldVersion == "")  // when no version exists, then it is the first time running.
            {
                log_.Debug("ApplicationStatus detected different version that had run: disabling restart");
                Storage.WriteValue(versionKey_, curVersion);
                restartEnabled_ = RestartStatus.None;
            }

            // Written last, so that a crash during this run leaves "running" for the next start to
            // detect.
            Storage.WriteValue(appStatusKey_, "running");
        }

        public void ApplicationShutdown()
        {
            log_.Debug( "ApplicationStatus is starting application.");
            Storage.WriteValue(appStatusKey_, "shutdown");
        }

        public void RestartRequestDelivered()
        {
            // Resetting to None here means the restart offer is made only once per start.
            restartEnabled_ = RestartStatus.None;
        }

        public void RebootStarted()
        {
            Storage.WriteValue(appStatusKey_, "rebooting");
        }

        public enum RestartStatus { None = 0, Unconditional, Optional };
        public RestartStatus RestartEnabled { get { return restartEnabled_; } }

        /// <summary>
        /// A separate flag that is only stored and returned here. ApplicationStart and the restart
        /// logic above never change it.
        /// </summary>
        public RestartStatus ShouldLoadPriorState
        {
            get
            {
                return shouldLoadPriorState_;
            }
            set
            {
                shouldLoadPriorState_ = value;
            }
        }

        public void ClearRebootState()
        {
            state.Instance.ClearRegion(DisplayStyle.Solution.Name);
            restartEnabled_ = RestartStatus.None;
        }


        private static ApplicationStatus instance_ = null;

        string appStatusValue_ = null;
        private static string appStatusKey_ 
            = "meldanix.models.scriptlet.views.solution.ApplicationStatus.status";
        private static string versionKey_ 
            = "meldanix.models.scriptlet.views.solution.ApplicationStatus.version";

        private static ILog log_ = LogManager.GetLogger(typeof(ApplicationStatus));

        private RestartStatus restartEnabled_ = RestartStatus.None;
        private RestartStatus shouldLoadPriorState_ = RestartStatus.None;
    }
}
