/*
 * Re-enumerates the hardware through the EnumerationManager and keeps the UI thread waiting until
 * enumeration finishes and the main window has been refreshed. Execute clears the device cache and
 * unloads scriptlets unless the anu() command-line option is given. It then subscribes to the
 * manager's state changes and runs ConnectAndEnumerate on a background thread. While that runs,
 * DisplayProgressForm waits, either in a dialog or in a message-pumping loop. When the manager
 * reports ENUMERATED_STATE, the handler moves to the UI thread, refreshes caches and views, closes
 * the dialog, unsubscribes and sets silentContinue, after which Execute reloads the scriptlets.
 */
namespace meldanix.controllers.actions.utility {
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using log4net;

    using meldanix.models.alerts;
    using meldanix.models.engine;
    using meldanix.models.properties;
    using meldanix.models.scriptlet;
    using meldanix.models.version;
    using meldanix.models.script.conditionalscripts;
    using meldanix.views;
    using meldanix.views.windows.dialogs;
    using meldanix.views.windows.dialogs.carecenter;
    using meldanix.helpers.externalinterfaces;

    class EnumerateHardwareAction : IAction {
        private ILog LOG = LogManager.GetLogger(typeof(EnumerateHardwareAction));

        private bool showSplashScreen;
        private EnumerationManager m;
        private Thread enumerationThread;
        private IProgressDialog progressDialog;
        private bool silentContinue;
        private ScriptletReset shouldReset_;
        private bool resetViews_;

        public EnumerateHardwareAction(bool showSplash, bool resetViews, ScriptletReset shouldReset) {
            this.showSplashScreen = showSplash;
            // The manager is taken from MainController when the action is built, not when it runs.
            this.m = MainController.Instance.EnumerationManager;
            this.shouldReset_ = shouldReset;
            this.resetViews_ = resetViews;
            silentContinue = false;
        }

        public void Execute() {
            ScriptletController.ClearDeviceCache();

            if (!MainController.Instance.CommandLineManager.HasGivenOption(meldanix.apps.diskutilityapp.bs.anu())) {       //"nohardware"
                MainController.Instance.UnloadScriptlets();
            }

            ShowHelpWindow.CloseHelpWindowIfOpen();

            // Subscribing before the thread starts means a state change raised as soon as
            // enumeration begins still reaches StateChangeHandler.
            this.m.OnStateChange += new StateChangeHandler(StateChangeHandler);

            this.enumerationThread = new Thread(EnumerateAndShowSplash);
            // As a background thread it does not keep the process alive if the application exits
            // during enumeration.
            this.enumerationThread.IsBackground = true;
            this.enumerationThread.Start();

            DisplayProgressForm();

            if (!MainController.Instance.CommandLineManager.HasGivenOption(meldanix.apps.diskutilityapp.bs.anu())) {       //"nohardware"
                // Reached after DisplayProgressForm returns, so scriptlets are reloaded once the
                // refresh has run, with a reset only when shouldReset_ is ScriptletReset.Yes.
                MainController.Instance.LoadScriptlets(shouldReset_ == ScriptletReset.Yes);
            }
        }

        public bool CacheAction() {
            return false;
        }

        public String HeaderString {
            get {
                return meldanix.apps.diskutilityapp.bs.bbu();                            //"Hardware reset";
            }
        }

        public bool CanExecute() {
            return true;
        }

        public void EnumerateAndShowSplash() {
            // enumerate all the things'
            this.m.ConnectAndEnumerate(asapi.DeviceCapability.ALL());
        }

        private void DisplayProgressForm() {
            // The four system-tools page styles get an EnumerationProgressDialog, and every other
            // style gets a ProgressDialog.
            if (meldanix.models.properties.AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools
                || PageStyle.system_tools_hdd == AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>()
                || PageStyle.system_tools_ots == AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>()
                || PageStyle.system_tools_pelvitia == AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>()) {
                this.progressDialog = new EnumerationProgressDialog();
            }
            else {
                this.progressDialog = new ProgressDialog(true);
            }
            
            // setup the progress form's caption
            this.progressDialog.Title = meldanix.models.properties.Localization.GetString(meldanix.apps.diskutilityapp.bs.ov());
            if (AppSetting.SHOW_VERSION_IN_TITLE.BoolValue) {
                this.progressDialog.Title += meldanix.apps.diskutilityapp.bs.nv() + VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly();   //" v: " + "1.0.0.0"
            }
            this.progressDialog.Caption = meldanix.models.properties.Localization.GetString(meldanix.apps.diskutilityapp.bs.bbt());
            
            // display the progress dialog, if authorized
            this.progressDialog.Hidden = !this.showSplashScreen;
            if (showSplashScreen) {
                this.progressDialog.ShowDialog();
            }
            else {
                //keep pumping messages until the enumeration completes
                while (silentContinue == false) {
                    // DoEvents lets the Invoke posted from the enumeration thread run here on the
                    // UI thread, and that call is what sets silentContinue. The 100 ms sleep keeps
                    // the loop from spinning.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        private void StateChangeHandler(object sourec, StateChangeEventArgs args) {
            // Other enumeration states are ignored, so only ENUMERATED_STATE starts the refresh
            // and releases the wait.
            if (args.State == EnumerationManager.EnumerationState.ENUMERATED_STATE) {
                ThreadSafeRefreshMainWindow(null);
            }
        }

        private void ThreadSafeRefreshMainWindow(object[] args) {
            if (MainController.Instance.InvokeRequired) {
                // Re-enters this method on the UI thread. args is wrapped in an array so the
                // delegate receives a single parameter, here null.
                MainController.Instance.Invoke(new AsyncInvokeDelegate(ThreadSafeRefreshMainWindow), new object[] { args });
            }
            else {
                // The progress dialog is still open at this point, so its caption reports the
                // refresh step.
                progressDialog.Caption = Localization.GetString(meldanix.apps.diskutilityapp.bs.bbs());       //"User Interface refresh"

                // refresh the UI
                AlertsCache.Instance.Refresh();
                ScriptSpecificationCache.Instance.Refresh();

                MainController.Instance.RefreshCategorizers();

                if (this.resetViews_) {
                    MainController.Instance.ResetViews();
                }

                // tear down the progress form
                if (null != this.progressDialog) {
                    this.progressDialog.CloseDialog();
                    this.progressDialog = null;
                }

                // remove the splash screen and GO!
                this.m.OnStateChange -= new StateChangeHandler(StateChangeHandler);
                silentContinue = true;
            }
        }
    }
}
