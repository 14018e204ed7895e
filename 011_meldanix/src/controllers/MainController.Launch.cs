using System;
using System.Windows.Forms;
using meldanix.models.properties;
using meldanix.models.scriptlet;
using meldanix.models.taskscheduler;
using meldanix.views.layouts;
using meldanix.views.windows.main;

namespace meldanix.controllers
{
    /// <summary>
    /// The main window and its layout, and the work that runs once the window has loaded.
    /// </summary>
    public partial class MainController
    {
        /// <summary>
        /// USE_SKINNED_WINDOW picks the skinned window over the plain one; MAIN_LAYOUT names the
        /// layout class of views.layouts (ClassicLayout, ClassicTableLayout, AllVerticalLayout,
        /// HASLayout, HeaderOnlyLayout or HeaderHomeFooterLayout) that fills it.
        /// </summary>
        private void CreateMainWindow()
        {
            mainWindow = AppSetting.USE_SKINNED_WINDOW.BoolValue ? (IMainWindow)new SkinnableWindow() : new MainWindow();
            layout = (ILayout)Activator.CreateInstance(typeof(ILayout).Assembly.GetType(typeof(ILayout).Namespace + "." + AppSetting.MAIN_LAYOUT.StringValue, true));
            mainWindow.Layout = (Control)layout;
        }

        /// <summary>
        /// Runs once the main window's message loop starts: the mini system information launch
        /// (which ends the process), the launch ping, the scriptlets (the background tasks start once
        /// all of them are loaded), the offers, a start-up script from the command line, and the
        /// settings page when the background start-up dialog asked for it.
        /// </summary>
        private void PostUILaunchProcesses()
        {
            LaunchMiniSysinfo();

            PingLoggingServer();

            Category[] categories = AppSetting.LOAD_SCRIPTLETS_ENABLED.BoolValue ? new Category[] { Category.Message, Category.Information } : new Category[0];
            numberOfScripletCategoriesRemaining_ = categories.Length;
            scriptletLoadingStarted_ = true;
            RegisterAllScriptletLoadingComplete(Localization.StringID_ControllerSetBackgroundTasksSource, StartBackgroundTasks);
            for (int i = 0; i < categories.Length; i++)
            {
                ScriptletLoader.LoadCategory(categories[i], OnScriptletLoadComplete);
            }

            if (AppSetting.SHOW_SCRIPTLET_OFFERS.BoolValue)
            {
                StartLoadingOffers();
            }

            ScriptInitialization();

            TryLaunchApplicationSettingsPage();
        }

        /// <summary>
        /// Creates the task that SCHEDULED_TASKS names ("name>arguments" for this program, or
        /// "name>command>arguments>workingdir"), the counterpart of TearDownScheduledTasks. A
        /// configure launch skips the licence check, so like teardown it ends the process here.
        /// </summary>
        private void ConfigureScheduledTasks()
        {
            try
            {
                string[] taskParts = (AppSetting.SCHEDULED_TASKS.StringValue ?? "").Split('>');
                if (taskParts.Length != 2 && taskParts.Length != 4)
                {
                    throw new ApplicationException(Localization.ScheduledTasks_InvalidFormat() + AppSetting.SCHEDULED_TASKS.StringValue);
                }
                bool own = taskParts.Length == 2;
                using (MeldanixTask task = new MeldanixTask(taskParts[0], own ? Application.ExecutablePath : taskParts[1], taskParts[own ? 1 : 2], own ? Application.StartupPath : taskParts[3]))
                {
                    if (!task.Exists())
                    {
                        task.CreateNew(System.DateTime.Now, MeldanixTask.TaskFrequency.Daily, MeldanixTask.TaskFeatures.None);
                    }
                }
            }
            finally
            {
                if (commandLineManager.HasGivenOption(Localization.COMMAND_CONFIGURESCHEDULED))
                {
                    Environment.Exit(0);
                }
            }
        }
    }
}
