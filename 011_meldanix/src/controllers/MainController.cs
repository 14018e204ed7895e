/*
 * Drives the application's start-up as a process-wide singleton and then acts as the hub other
 * code reaches through Instance. Start runs a fixed sequence: administrator check, then
 * command-line, settings and logging set-up, then authentication and single-instance gates, user
 * prompts, window creation, hardware enumeration, and finally the Windows Forms message loop. Many
 * steps end the process with Environment.Exit when an option or check calls for it, so Start often
 * never returns normally. After start-up the controller owns the main window's header, link,
 * footer and page panels, and a UI-thread timer that drains a queue of deferred delegates. It also
 * keeps the bookkeeping that tells listeners when scriptlet and offer categories have finished
 * loading.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Principal;
using Microsoft.Win32;
using log4net;
using log4net.Config;
using log4net.Repository;
using log4net.Appender;
using asapi;
using meldanix.helpers;
using meldanix.helpers.externalinterfaces;
using meldanix.helpers.externalinterfaces.events;
using meldanix.helpers.Utilities;
using meldanix.controllers.actions;
using meldanix.controllers.actions.testing;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.controllers.actions.tracking;
using meldanix.models.alerts;
using meldanix.models.engine;
using meldanix.models.eventdatastore;
using meldanix.models.properties;
using meldanix.models.properties.commandline;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.actions;
using meldanix.models.scriptlet.views;
using meldanix.models.scriptlet.controller;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.loader;
using meldanix.models.script;
using meldanix.models.script.conditionalscripts;
using meldanix.models.profiler;
using meldanix.models.simulator;
using meldanix.models.taskscheduler;
using meldanix.views;
using meldanix.views.windows.main;
using meldanix.views.windows.dialogs;
using meldanix.views.windows.dialogs.carecenter;
using meldanix.views.windows.help;
using meldanix.views.windows.simulator;
using meldanix.views.layouts;
using meldanix.views.headers;
using meldanix.views.headers.carecenter;
using meldanix.views.headers.systemtools;
using meldanix.views.headers.touch;
using meldanix.views.panels;
using meldanix.views.panels.carecenter;
using meldanix.views.panels.veldarex;
using meldanix.views.footers;
using meldanix.views.footers.carecenter;
using meldanix.views.footers.systemtools;
using meldanix.views.footers.touch;
using Meldanix.DataStore;
using DiskScannerCSharp;

namespace meldanix.controllers
{
    using Profiler = meldanix.models.profiler.Profiler;
    using MessageBox = System.Windows.Forms.MessageBox;
    using DateTime = System.DateTime;
    public partial class MainController : IDisposable, MainControllerInterface
    {
        // do not throw any execeptions beyond inititialization of LOG directory etc. , as exception loggers needs LOG   
        private static readonly ILog LOG = LogManager.GetLogger(typeof(MainController));
        /// <summary>
        /// Lock object for the double-checked creation in Instance; it is static because it guards
        /// the static instance field.
        /// </summary>
        private static object syncRoot = new object();

        /// <summary>
        /// Public field with no initializer here; it must be assigned before Start runs, because
        /// every step of Start records a time mark on it and a null field throws
        /// NullReferenceException at the first one.
        /// </summary>
        public StopWatchLogger StopWatchLogger;

        // static in order to restrict access to only when thread is locked
        private static volatile MainController instance;
        /// <summary>
        /// Set once and never cleared, because the ExitInitiated setter ignores false.
        /// </summary>
        private bool exitInitiated = false;

        /// <summary>
        /// Handler type for the moment the Offer category has loaded; it receives the loaded list
        /// either at once or later, as described on RegisterAllOffersLoadedEvent.
        /// </summary>
        public delegate void AllOffersFinishedLoadingEvent(List<ViewableScriptlet> allOffers);
        /// <summary>
        /// Handler type for the moment both the Message and Information categories of a
        /// LoadScriptlets pass have finished; it takes no arguments.
        /// </summary>
        public delegate void AllScriptletsFinishedLoadingEvent();
        /// <summary>
        /// Signature of the OnEnableNavigation event; the flag is passed through unchanged from
        /// EnableNavigation.
        /// </summary>
        public delegate void OnNavigationEnabledDelegate(bool enabled);

        // used to handle and make available the StringToFile mapper
        private    StringToFileMapper stringToFileMapper = new  StringToFileMapper();


        // current singleton instance of command line manager 

        private CommandLineManager commandLineManager = new CommandLineManager();

        // singleton instance of action manager; handles all actions
        private ActionManager actionManager = new ActionManager();

        private CustomizationManager customizationManager           = new CustomizationManager();
        private EnumerationManager   enumerationManager             = new EnumerationManager();

        // xml appender used for creating xml file during script execution    
        private asapi.XmlAppender scriptRunXmlAppender = null;

        // instance of current categorizer for the link panel 
        private asapi.Categorizer linkPanelCategorizer = null;

        // Helper object that allows tests to influence behaviour of WMI queries.
        private ISimulator simulator                = new DoNothingSimulator();

        /// <summary>
        /// Becomes true the first time DynamicCodeRunner or DynamicCodeRunnerAsObject is read;
        /// Dispose checks it so the runner is disposed only if something obtained it.
        /// </summary>
        private bool dynamicCodeStarted_            = false;

        /// <summary>
        /// Registered with asapicsharp in Initialize, before Authenticate runs the licence check.
        /// </summary>
        private ManagedAuthenticationObserver authObserver  = new ManagedAuthenticationObserver();

        /// <summary>
        /// Stays null unless the DiskScanner setting was enabled when Start ran, so readers of the
        /// DiskScannerManager property must handle null.
        /// </summary>
        private DiskScannerManager diskScannerManager;

        // Indicates whether the DiskScanner process is currently executing.
        private bool diskScannerRunning = false;

        /// <summary>
        /// Choice made in the background start-up dialog; it stays None when that dialog is not
        /// shown. ScriptInitialization and TryLaunchApplicationSettingsPage branch on it.
        /// </summary>
        private BackgroundStartupDialog.BackgroundStartupChoice backgroundScanChoice = BackgroundStartupDialog.BackgroundStartupChoice.None;

        /// <summary>
        /// Null until CreateMainWindow runs in CreateUI. InvokeRequired, SetCursor and ResetViews
        /// check for null, while Invoke, RestoreFocusToMainWindow and LaunchUI use it without a
        /// check.
        /// </summary>
        private IMainWindow mainWindow;
        /// <summary>
        /// Holds the header, link, footer and page panels; SetPage, ClearPage and the visibility
        /// setters use it without a null check.
        /// </summary>
        private ILayout layout;

        //This is used for asynchronously handling queued work
        private System.Windows.Forms.Timer delegateProcessingTimer_;
        /// <summary>
        /// First-in, first-out queue of deferred delegates. QueueAsynchronousProcess and
        /// RunDelegateTimer both lock on the list itself.
        /// </summary>
        private List<ExecuteOperationDelegate> asyncQueue_                  = new List<ExecuteOperationDelegate>();

        /// <summary>
        /// Listeners waiting for the Offer category, keyed by a source string; StartLoadingOffers
        /// fires them with the loaded list.
        /// </summary>
        private RegisteredEvent_Object onAllOffersLoadingComplete_          = new RegisteredEvent_Object(true);
        /// <summary>
        /// Listeners waiting until both the Message and Information categories have loaded;
        /// OnScriptletLoadComplete fires them.
        /// </summary>
        private RegisteredEvent_Void onAllScriptletLoadingComplete_         = new RegisteredEvent_Void(true);

        /// <summary>
        /// Number of categories still loading in the current LoadScriptlets pass; zero means none
        /// is outstanding.
        /// </summary>
        private int numberOfScripletCategoriesRemaining_                    = 0;
        /// <summary>
        /// Gate for LoadScriptlets and for the immediate path of
        /// RegisterAllScriptletLoadingComplete. While it is false, reloading does nothing and new
        /// completion listeners are stored rather than called.
        /// </summary>
        private bool scriptletLoadingStarted_                               = false;

        /// <summary>
        /// Created lazily by the DisplayModeHandler property.
        /// </summary>
        private DisplayModeHandler displayModeHandler_                      = null;
        /// <summary>
        /// Created lazily, under a lock, by the RegistryReader property.
        /// </summary>
        private RegistryReader registryReader_                              = null;

        /// <summary>
        /// Private, so a controller is obtained through the Instance property.
        /// </summary>
        private MainController()
        {
            LOG.Debug(Localization.Language_EventLog());
        }

        /// <summary>
        /// Runs the whole start-up on the calling thread and does not return until the main
        /// window's message loop ends, because LaunchUI ends in Application.Run. The order matters:
        /// privileges are checked before Initialize, settings and logging exist before
        /// authentication or any prompt, the window is built before enumeration, and the delegate
        /// timer starts only once that window exists. Any step may end the process through
        /// Environment.Exit instead of returning.
        /// </summary>
        public void Start(string[] args)
        {
            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_AssertAdminPriv());
            // Runs before Initialize, so Localization.Init has not been called yet at this point.
            CheckForAdminPrivileges();

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_BeginInitialization());

            Initialize(args);   // Initialize MainController which uses an main window object 

            // This should be done prior to wasting time with setup / authentication. 
            ShutdownAllInstancesFromCommandLine();

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_DiskScannerManagerInit());

            // Only when the setting is on; otherwise diskScannerManager stays null for the whole
            // run.
            if (AppSetting.DISKSCANNER_ENABLED.BoolValue)
            {
                InitDiskScannerManager();
            }

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_StartAuthentication());

            // May end the process, for example when authentication fails, another instance is
            // running, or the scheduled-task logic hands the work to a retry task.
            Authenticate();

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_AuthenticationComplete());

            PostAuthenticationInitialization();

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_UserPromptsProcesses());

            // Modal prompts; the save-and-close prompt and the background start-up dialog can end
            // the process here.
            UserPrompts();

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_UserPromptsComplete());

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_PreEnumeration());

            // Handles the configure and teardown options, help mode and the mini-sysinfo hand-off,
            // several of which exit, then sets the storages other modules read.
            PreEnumerationProcesses();

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_LaunchEnumeration());

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_Enumerate());

            // Builds and shows the main window, then executes the hardware enumeration action.
            Enumerate();

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_EnumerationComplete());

            // launch post enumeration processes 
            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_PostEnumeration());

            // Starts the queue timer; in the profiler mode this step ends the process instead of
            // letting LaunchUI run.
            PostEnumerationProcesses();

            this.StopWatchLogger.AddTimeMark(Localization.StopWatchLogger_DecisionMaking());

            // Blocks in the message loop until the main form closes.
            LaunchUI();
        }

        /// <summary>
        /// Asks every running instance to close when the close-all option is given. This process
        /// does not exit here; it goes on with the rest of Start.
        /// </summary>
        private void ShutdownAllInstancesFromCommandLine()
        {
            if (CommandLineManager.HasGivenOption(Localization.COMMANDLINE_CLOSEALLADD))
            {
                UtilSingleInstanceApplication.CloseAllRunningInstances();

            }
        }

        /// <summary>
        /// Double-checked lazy creation. The unlocked null test avoids taking the lock once the
        /// instance exists, and the second test inside the lock stops two threads that both saw
        /// null from creating two controllers. The field is volatile, so a thread reading it
        /// outside the lock sees the assigned reference.
        /// </summary>
        public static MainController Instance
        {
            get
            {
                if (MainController.instance == null)
                {
                    lock (syncRoot)
                    {
                        if (MainController.instance == null)
                            MainController.instance = new MainController();
                    }
                }

                return MainController.instance;
            }
        }

        public bool ExitInitiated
        {
            get
            { 
                return exitInitiated; 
            }
            set
            { 
                // Only true is stored; assigning false is ignored, so once an exit has been
                // initiated the flag cannot be reset.
                if (value == true)
                    exitInitiated = value; 
            }
        }

        // used to handle and make available the StringToFile mapper
        public StringToFileMapper StringToFileMapper
        {
            get
            {
                return stringToFileMapper;
            }
        }

        /// xml appender used for creating xml file during script execution 
        public  asapi.XmlAppender ScriptRunXmlAppender
        {
            get
            {
                return scriptRunXmlAppender;
            }
        }

        
        /// instance of current categorizer for the link panel 
        public    asapi.Categorizer LinkPanelCategorizer
        {
            get
            {
                return linkPanelCategorizer;
            }
        }

        /// Instance of command line manager to manage all command line options 
        public  CommandLineManager CommandLineManager
        {
            get
            {
                return commandLineManager;
            }
        }

        /// <summary>
        /// True when the option was given on the command line; the lookup returns null for an
        /// option that was not given.
        /// </summary>
        public bool GetCommandLineOptionFromString(String optionName)
        {
            return CommandLineManager.GetGivenOptionFromString(optionName) != null;
        }

        // singleton instance of action manager; handles all actions
        public  ActionManager ActionManager
        {
            get
            {
                return actionManager;
            }
        }



        public  CustomizationManager CustomizationManager
        {
            get
            {
                return customizationManager;
            }
        }

        public  EnumerationManager EnumerationManager
        {
            get
            {
                return enumerationManager;
            }
        }

        /// <summary>
        /// Creates the loader on first access and stores it in ScriptletLoader.Instance, so every
        /// later access through this property returns that same object.
        /// </summary>
        public ScriptletLoader ScriptletLoader
        {
            get
            {
                if (ScriptletLoader.Instance == null)
                {
                    ScriptletLoader.Instance = new ScriptletLoader();
                }

                return ScriptletLoader.Instance;
            }
        }

        /// <summary>
        /// Returns the same loader as the ScriptletLoader property, typed as object, and creates it
        /// first if needed.
        /// </summary>
        public object ScriptletLoaderAsObject()
        {
            return ScriptletLoader;
        }

        public DynamicCodeRunnerInterface DynamicCodeRunner
        {
            get
            {
                // Every read marks the runner as started, even when the caller only inspects it;
                // the runner itself comes from DynamicCodeRunnerStorage.
                this.dynamicCodeStarted_ = true;
                return DynamicCodeRunnerStorage.Get;
            }
        }

        /// <summary>
        /// Goes through DynamicCodeRunner, so it also sets the started flag.
        /// </summary>
        public object DynamicCodeRunnerAsObject()
        {
            return DynamicCodeRunner;
        }

        public bool HasDynamicCodeRunnerStarted
        {
            get
            {
                return dynamicCodeStarted_;
            }
        }

        /// <summary>
        /// Called from Start only when the DiskScanner setting is enabled.
        /// </summary>
        private void InitDiskScannerManager()
        {
            diskScannerManager = new DiskScannerManager();
        }

        public DiskScannerManager DiskScannerManager
        {
            get
            {
                return diskScannerManager;
            }
        }

        /// <summary>
        /// Plain flag with no synchronization; this class never changes it, so it reflects whatever
        /// the code that starts or stops the scanner last assigned.
        /// </summary>
        public bool DiskScannerRunning
        {
            get
            {
                return diskScannerRunning;
            }
            set
            {
                diskScannerRunning = value;
            }
        }

        public BackgroundStartupDialog.BackgroundStartupChoice BackgroundScanChoice
        {
            get
            {
                return backgroundScanChoice;
            }
        }

        /// <summary>
        /// The alerts of this run.
        /// </summary>
        public AlertsCache Alerts
        {
            // Every read returns the shared AlertsCache.Instance; the controller keeps no cache of
            // its own.
            get { return AlertsCache.Instance; }
        }

        public bool InvokeRequired
        {
            get
            {
                // Reports false, and logs, while the main window does not exist yet, so callers
                // during start-up run their work directly instead of marshalling it.
                if (mainWindow == null)
                {
                    LOG.Info(Localization.Language_MainWindow());
                    return false;
                }
                return mainWindow.InvokeRequired;
            }
        }

        public ISimulator Simulator
        {
            get
            {
                return simulator;
            }
        }

        // Helper function that can be used in the main system code to confirm that the current thread is the
        // UI thread and that it is safe to update any UI objects without causing any invalid asynchronous
        // exception errors to occur.
        public void AssertIsMainUIThread()
        {
            // Does not throw or stop execution; off the UI thread it only logs the thread name,
            // the managed thread id and the current stack trace.
            if (!IsMainUIThread)
            {
                LOG.Info("CurrentThread.Name = " + Thread.CurrentThread.Name + "; Thread.CurrentThread.ManagedThreadId=" + Thread.CurrentThread.ManagedThreadId + "; stack= " + Environment.StackTrace);
            }
        }

        public bool IsMainUIThread
        {
            get
            {
                // True only when the current thread's Name is exactly "main"; an unnamed thread or
                // any other name gives false, so the result depends on the UI thread having been
                // given that name.
                return Thread.CurrentThread.Name == "main";
            }
        }

        public Object Invoke(Delegate method, params Object[] args)
        {
            // Forwards to the main window; there is no null check, so it must not be called before
            // CreateUI has created the window.
            return mainWindow.Invoke(method, args);
        }

        public void Invoke(ExecuteOperationDelegate eod)
        {
            // Calls the general overload with an empty argument array, which matches the
            // parameterless delegate.
            Invoke(eod, new object[] {});
        }

        /// <summary>
        /// Set the active user control ( include header footer and panels)
        /// </summary>
        /// <param name="page"></param>
        public void SetPage(UserControl page)
        {
            // The old page is captured before the layout changes, so it is disposed only after the
            // new page has taken its place.
            UserControl oldPanel = layout.PagePanelControl;

            if (page != null)
            {
                layout.PagePanelControl = page;
                // Focus moves to the new page so keyboard input reaches it.
                page.Focus();
            }

            if (oldPanel != null)
            {
                oldPanel.Dispose();
            }
        }

        public void ClearPage()
        {
            // Leaves the page area empty: the layout is cleared first, and only then is the
            // detached page disposed.
            UserControl oldPanel = layout.PagePanelControl;

            layout.PagePanelControl = null;

            if (oldPanel != null)
            {
                oldPanel.Dispose();
            }
        }

        public void SetCursor(Cursor cursor)
        {
            // Ignored while there is no main window.
            if (mainWindow != null)
            {
                mainWindow.Cursor = cursor;
            }
        }

        public void SetLinkPanelVisibility(PanelVisibility panelVisibility)
        {
            layout.LinkPanelVisibility = panelVisibility;
        }

        public void SetFooterVisibility(PanelVisibility visibility)
        {
            layout.FooterVisibility = visibility;
        }

        /// <summary>
        /// On reset views , all the page contents are cleared , the header, footer and link panels are also recreated 
        /// The view is pretty much back to how it is when the application is initialized.
        /// </summary>
        public void ResetViews()
        {
            // Returns without resetting anything while the main window does not exist; CreateUI
            // depends on this when it calls ResetViews before CreateMainWindow.
            if (mainWindow == null)
            {
                return;
            }

            // clear all stored pages 

            ActionManager.PageHistory.Clear();

            // the following controls will need to be disposed after they are replaced.

            UserControl headerPanel = null;

            UserControl linkPanel = null;

            UserControl footerPanel = null;

            // The current panels are captured so each can be disposed only after its replacement
            // has been installed.
            UserControl oldHeaderPanel = layout.HeaderPanelControl;
            UserControl oldLinkPanel = layout.LinkPanelControl;
            UserControl oldFooterPanel = layout.FooterPanelControl;

            // The device option's argument is turned into a DeviceCapability and compared with
            // INVALID below.
            CommandLineOption hasArgumentOption = CommandLineManager.GetGivenOptionFromString(Localization.CMD_DEVICE);

            CommandLineOption diskScannerExport = CommandLineManager.GetGivenOptionFromString(Localization.CMD_DISKSCANNER);

            // Because && binds tighter than ||, this reads as (device option given and valid) or
            // override option given, so the override option alone selects HASHeader. After that
            // the choice falls through in order: disk scanner export option, touch style, the
            // system_tools pair, the ots and pelvitia pair, and finally ClassicHeader, so a header
            // is always created. Example: with no device, override or disk scanner option and
            // style touch, the header is TouchHeader.
            if (hasArgumentOption != null && DeviceCapability.INVALID().operatorNotEquals(new DeviceCapability(hasArgumentOption.Argument)) || CommandLineManager.HasGivenOption(Localization.CMD_OVRRD))
            {
                headerPanel = new HASHeader();
            }
            else if (diskScannerExport != null)
            {
                headerPanel = new HASHeader();
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
            {
                headerPanel = new TouchHeader();
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
            {
                headerPanel = new CareCenterHeader();
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                headerPanel = new SystemToolsHeader();
            }
            else
            {
                // standard / default header
                headerPanel = new ClassicHeader();
            }

            // initialize link panel 
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.touch && AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_ots && AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_pelvitia)
            {
                // Touch, system_tools_ots and system_tools_pelvitia get no new link panel, so
                // linkPanel stays null and the existing one is kept. Of the remaining styles, the
                // system_tools pair uses the tabbed panel, veldarex its own panel, and every other
                // style the standard panel, whose flag is true only for gaming.
                if(AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
                {
                    linkPanel = new TabbedLinkPanel();
                }

                else if(AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.veldarex)
                {
                    linkPanel = new VeldarexLinkPanel();
                }
                else
                {
                    linkPanel = new LinkPanel(AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.gaming);
                }
                    
            }

            // initialize appropriate footer panel 
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
            {
                footerPanel = new TouchFooter();
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools)
            {
                footerPanel = new CareCenterFooter();
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
            {
                footerPanel = new CareCenterFooterHDD();
                // Only the HDD footer gets padding: 10 pixels on the left and right, none on the
                // top and bottom.
                footerPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                footerPanel = new SystemToolsFooter();
            }

            // Each new panel is installed before its predecessor is disposed, and a panel left
            // null means the current one is neither replaced nor disposed. Example: with style
            // gaming and no special options, the header becomes ClassicHeader, the link panel
            // becomes a LinkPanel with its flag true, and the old footer stays because no footer
            // is created for that style.
            if (headerPanel != null)
            {
                this.layout.HeaderPanelControl = headerPanel;
                if (oldHeaderPanel != null)
                {
                    oldHeaderPanel.Dispose();
                }
            }

            if (linkPanel != null)
            {
                this.layout.LinkPanelControl = linkPanel;
                if (oldLinkPanel != null)
                {
                    oldLinkPanel.Dispose();
                }
            }

            if (footerPanel != null)
            {
                this.layout.FooterPanelControl = footerPanel;
                if (oldFooterPanel != null)
                {
                    oldFooterPanel.Dispose();
                }
            }
            // Every reset ends on the home page, whichever page was shown before, since the page
            // history was cleared at the start.
            actionManager.Execute(new ShowHomePage());
        }

        public void RefreshCategorizers()
        {
            // Replaces the categorizer on each call, with sort and classify settings from
            // Localization and the locale from asapicsharp; anyone holding the previous reference
            // keeps the old object.
            linkPanelCategorizer = new asapi.Categorizer(Localization.CATEGORIZERS_SORT, Localization.CATEGORIZERS_CLASSIFY, asapi.asapicsharp.locale(),Localization.SUMMARY);
        }

        public void RestoreFocusToMainWindow()
        {
            // Assumes the main window exists.
            mainWindow.AsForm().Select();
        }

        /// <summary>
        /// Keeps at most one script-run appender registered with the diagnostic log: any previous
        /// appender is removed before a new one is created and added.
        /// PostAuthenticationInitialization calls it during start-up, and the new appender is added
        /// by reading it back through MainController.Instance.
        /// </summary>
        public void initScriptRunXmlAppender()
        {
            // if already created then dispose it 
            if (scriptRunXmlAppender != null)
                asapi.asapicsharp.removeDiagLogAppender(scriptRunXmlAppender);

            // now instantiate the xml appender to which the logs will be written to 
            scriptRunXmlAppender = new asapi.XmlAppender();

            asapi.asapicsharp.addDiagLogAppender(MainController.Instance.ScriptRunXmlAppender);
        }

        /// <summary>
        /// Created on the thread that goes on to run Application.Run. A Windows Forms timer raises
        /// Tick through that thread's message loop, so queued delegates run there and only once the
        /// loop is pumping.
        /// </summary>
        private void StartDelegateTimer()
        {
            delegateProcessingTimer_                = new System.Windows.Forms.Timer();
            delegateProcessingTimer_.Interval       = 250; // 4 polls per second
            delegateProcessingTimer_.Tick           += this.RunDelegateTimer;
            delegateProcessingTimer_.Start();
        }

        /// <summary>
        /// Drains the whole queue in one tick, oldest first. The lock is held while each delegate
        /// runs, so other threads calling QueueAsynchronousProcess wait until the drain ends. A
        /// delegate that queues more work on this same thread re-enters the lock, and its new item
        /// runs in the same pass because the loop re-checks Count. If a delegate throws, the
        /// exception leaves the tick and the remaining items wait for the next tick.
        /// </summary>
        private void RunDelegateTimer(object o, EventArgs a)
        {
            lock (asyncQueue_)
            {
                while (asyncQueue_.Count > 0)
                {
                    ExecuteOperationDelegate nextMethod = asyncQueue_[0];
                    // Removed before it runs, so a delegate that throws is not retried.
                    asyncQueue_.RemoveAt(0);

                    // Execute the next method in the queue.
                    nextMethod();
                    processCount++;
                }
            }
        }

        /// <summary>
        /// Both counters change only under the queue lock: runCount counts items queued and
        /// processCount items run, so runCount minus processCount is the number still waiting.
        /// </summary>
        static int processCount = 0;
        static int runCount     = 0;

        /// <summary>
        /// Adds a new asynchronous queue item to be executed. These events are queued so that they happen outside
        /// of the execution context of any currently queued events. This provides a simple mechanism for chaining
        /// together multiple asynchronous calls that happen outside of the main UI thread.
        /// </summary>
        public void QueueAsynchronousProcess(ExecuteOperationDelegate task)
        {
            // Only appends; nothing runs until the next timer tick or a direct RunDelegateTimer
            // call, so work queued before StartDelegateTimer waits until the timer has started.
            lock (asyncQueue_)
            {
                // Add the scriptlet to the list.
                asyncQueue_.Add(task);
                
                runCount++;
            }
        }

        /// <summary>
        /// Reloads the Message and Information categories and then starts loading offers, but only
        /// once scriptlet loading has started; before that the call only logs, and each part also
        /// depends on its own setting. Only IOException is caught; any other exception reaches the
        /// caller.
        /// </summary>
        public void LoadScriptlets(bool shouldResetScriptlets)
        {
            LOG.Debug(Localization.Language_ReloadingBB());
            try
            {
                // Loads again what PostUILaunchProcesses loaded and UnloadScriptlets unloaded. The
                // start-up enumeration comes before that first load, which does its own loading.
                if (scriptletLoadingStarted_ && AppSetting.LOAD_SCRIPTLETS_ENABLED.BoolValue)
                {
                    // The counter is set to 2 before either load begins, so a callback arriving
                    // during the first LoadCategory cannot bring it to zero early. With both loads
                    // done it goes 2, 1, 0, and the all-loaded listeners fire once.
                    numberOfScripletCategoriesRemaining_ = 2;
                    ScriptletLoader.LoadCategory(Category.Message, OnScriptletLoadComplete);

                    ScriptletLoader.LoadCategory(Category.Information, OnScriptletLoadComplete);
                }

                // Offers are loaded separately and reported through the offers event; they are not
                // counted in the remaining categories.
                if (scriptletLoadingStarted_ && AppSetting.SHOW_SCRIPTLET_OFFERS.BoolValue)
                {
                    StartLoadingOffers();
                }
            }
            catch (IOException e)
            {
                LOG.Debug(Localization.Language_UnableToLoadScriptlet() + e.Message);
            }
        }

        /// <summary>
        /// Unloads all four categories, including Solution, which LoadScriptlets does not load
        /// again. The try covers all four calls, so an IOException in one skips the ones after it.
        /// </summary>
        public void UnloadScriptlets()
        {
            LOG.Debug(Localization.Language_ReloadingBB());
            try
            {
                ScriptletLoader.UnloadCategory(Category.Message);
               
                ScriptletLoader.UnloadCategory(Category.Information);
                
                ScriptletLoader.UnloadCategory(Category.Offer);

                ScriptletLoader.UnloadCategory(Category.Solution);
               
            }
            catch (IOException e)
            {
                LOG.Debug(Localization.Language_UnableToLoadScriptlet() + e.Message);
            }
        }

        /// <summary>
        /// Starts the profiler diff step with StartBackgroundSysinfo given as the operation to
        /// follow, then disk scanner caching when the registry setting allows it. At the end it
        /// removes whatever all-scriptlets-loaded listener is stored under this source string, so a
        /// later reload does not call it.
        /// </summary>
        private void StartBackgroundTasks()
        {
            // Run the profiler diff generation in the background.
            StartProfilerDiffGeneration(StartBackgroundSysinfo);

            // Startup diskScanner asynchronous caching here
            if (RegistrySetting.DISKSCANNER_CACHING_ALLOW.BoolValue)
            {
                ActionManager.Execute(new ToggleDiskScanner(Localization.Actions_StartDiskScannerCache, ToggleDiskScanner.ScanType.Cache, ToggleDiskScanner.ToggleParameters.Start));
            }

            UnregisterAllScriptletLoadingComplete(Localization.StringID_ControllerSetBackgroundTasksSource);
        }

        private void StartProfilerDiffGeneration(ExecuteOperationDelegate nextOperation)
        {
        }

        /// <summary>
        /// Logs, launches background system information through asapicsharp, then executes
        /// RunModeScriptletTesting.
        /// </summary>
        private void StartBackgroundSysinfo()
        {
            LOG.Debug(Localization.Language_EventLogStart());

            // Kick off the legacy SCC-based system information job in the background.
            asapicsharp.launchBackgroundSystemInformation();

            ActionManager.Execute(new RunModeScriptletTesting());
        }

        /// <summary>
        /// If the Offer category has already finished loading, the handler runs synchronously on the
        /// caller's thread. Otherwise it is registered under source and called later with the
        /// loaded list.
        /// </summary>
        public void RegisterAllOffersLoadedEvent(String source, AllOffersFinishedLoadingEvent evt)
        {
            if (this.ScriptletLoader.IsCategoryComplete(Category.Offer))
            {
                evt(this.ScriptletLoader.GetLoadedCategory(Category.Offer));
            }
            else
            {
                // The stored wrapper receives the list as object and casts it back;
                // StartLoadingOffers supplies the loaded List<ViewableScriptlet> when it fires the
                // event.
                this.onAllOffersLoadingComplete_.Register(source, delegate (object obj)
                {
                    List<ViewableScriptlet> lst = ((List<ViewableScriptlet>)obj);
                    evt(lst);
                });
            }
        }

        /// <summary>
        /// Adapts an ExecuteOperationWithArg handler to the typed overload, so it follows the same
        /// immediate-or-later rule and gets the list as its argument.
        /// </summary>
        public void RegisterAllOffersLoadedEventUnsafe(String source, ExecuteOperationWithArg evt)
        {
            ExecuteOperationWithArg revt = evt;
            this.RegisterAllOffersLoadedEvent(source, delegate (List<ViewableScriptlet> lst)
            {
                revt(lst);
            });
        }

        private void StartLoadingOffers()
        {
            // The loader's callback passes the loaded list on to every listener currently stored
            // in onAllOffersLoadingComplete_.
            this.ScriptletLoader.LoadCategory(Category.Offer, delegate (List<ViewableScriptlet> all)
            {
                this.onAllOffersLoadingComplete_.Call(all);
            });
        }

        /// <summary>
        /// Calls the handler immediately, on the caller's thread, only when loading has started and
        /// no category is outstanding. Otherwise it is stored under source and called when
        /// OnScriptletLoadComplete brings the counter to zero. Before any loading has started the
        /// counter is also zero, but the handler is stored, not run.
        /// </summary>
        public void RegisterAllScriptletLoadingComplete(String source, AllScriptletsFinishedLoadingEvent evt)
        {
            if (this.numberOfScripletCategoriesRemaining_ == 0 && this.scriptletLoadingStarted_)
            {
                evt();
                return;
            }

            this.onAllScriptletLoadingComplete_.Register(source, delegate ()
            {
                evt();
            });
        }

        /// <summary>
        /// Removes the listener stored under source, if there is one.
        /// </summary>
        public void UnregisterAllScriptletLoadingComplete(String source)
        {
            this.onAllScriptletLoadingComplete_.Unregister(source);
        }

        /// <summary>
        /// Runs once per finished category. The guard keeps the counter from going below zero when
        /// more completions arrive than were counted. The stored listeners are called every time
        /// the counter is zero afterwards, so an extra completion at zero calls them again.
        /// </summary>
        private void OnScriptletLoadComplete(List<ViewableScriptlet> all)
        {
            if (numberOfScripletCategoriesRemaining_ > 0)
            {
                numberOfScripletCategoriesRemaining_--;
            }

            if (numberOfScripletCategoriesRemaining_ == 0 && onAllScriptletLoadingComplete_ != null)
            {
                onAllScriptletLoadingComplete_.Call();
            }
        }

        public DisplayModeHandler DisplayModeHandler
        {
            get
            {
                // Created on first access, without a lock, and kept for the rest of the run.
                if (displayModeHandler_ == null)
                {
                    displayModeHandler_ = new DisplayModeHandler();
                }
                return displayModeHandler_;
            }
        }
        public RegistryReader RegistryReader
        {
            get
            {
                // The reader is created once under a lock on this controller. On that first access
                // a reader is also stored in RegistryReaderStorage; PreEnumerationProcesses later
                // stores this property's value there.
                lock (this)
                {
                    if (registryReader_ == null)
                    {
                        registryReader_ = new RegistryReader();
                        RegistryReaderStorage.Set(new RegistryReader());
                    }
                }                
                return registryReader_;
            }
        }

        public event OnNavigationEnabledDelegate OnEnableNavigation;

        public void EnableNavigation(bool enabled)
        {
            // Raises OnEnableNavigation with the given value; nothing happens when there are no
            // subscribers.
            if (OnEnableNavigation != null)
            {
                OnEnableNavigation(enabled);
            }
        }

        /// <summary>
        /// class for filtering setting changed system messages
        /// </summary>
        private class SettingChangeMessageFilter : IMessageFilter
        {
            const int WM_SETTINGCHANGE = 0x201A;

            /// <summary>
            /// Returns false for every message, so no message is filtered out and each one is
            /// dispatched as usual.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                return false;
            }
        }

        /// <summary>
        /// Must run before anything else reads settings, text or command-line options. Arguments
        /// are parsed first, then Localization and AppSetting are initialised, then logging is
        /// configured from those settings, and only then are the language and variant options
        /// applied. Finally the authentication observer is registered, and this controller and a
        /// new action factory are published to the storages other modules use.
        /// </summary>
        private void Initialize(String[] args)
        {
            InitializeCommandLineManager(args);
            InitializeProperties();
            ConfigureLogging();

            if (CommandLineManager.HasGivenOption(Localization.CMD_LANGUAGE))
            {
                // The option's Argument is passed to ChangeLanguage as given.
                Localization.ChangeLanguage(CommandLineManager.GetGivenOptionFromString(Localization.CMD_LANGUAGE).Argument);
            }

            //--Checks for variant option through command line
            if (CommandLineManager.HasGivenOption(Localization.CMD_VARIANT))
            {
                // The variant argument is applied to both settings and localized text, settings
                // first.
                AppSetting.ChangeVariant(CommandLineManager.GetGivenOptionFromString(Localization.CMD_VARIANT).Argument);
                Localization.ChangeVariant(CommandLineManager.GetGivenOptionFromString(Localization.CMD_VARIANT).Argument);
            }

            asapicsharp.registerAuthenticationObserver(authObserver);

            // register mainController instance with scriptletloader and action factory 
            MainControllerStorage.Set(this);
            ActionFactoryManager.Set(new ActionFactory());
        }

        /// <summary>
        /// Replaces the field with a fresh manager, so anything registered on the previous one is
        /// discarded. Every option must be added to the specifications before InitializeArguments
        /// parses args, because parsing matches the arguments against them.
        /// </summary>
        private void InitializeCommandLineManager(String[] args)
        {
            // instantiate command line manager class
            commandLineManager = new CommandLineManager();

            // add all command line options to the command line manager objec 
            CommandLineOption option = new CommandLineOption(Localization.COMMAND_HELP, Localization.COMMAND_HELP_ALIAS, Localization.CMD_HELP);
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.CMD_BURNIN, Localization.COMMAND_BURNIN, Localization.CMD_BURNIN_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.CMD_OVRRD, Localization.CMD_OVRRD_ALTERNATE, Localization.CMD_OVRRD_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.CMD_DEVICE_ALTERNATE, Localization.CMD_DEVICE, Localization.CMD_DEVICE_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.CMD_DISKSCANNER_ALTERNATE, Localization.CMD_DISKSCANNER, Localization.CMD_DISKSCANNER_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.CMD_BIGUI_ALTERNATE, Localization.CMD_BIGUI, Localization.CMD_BIGUI_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_OPTIONAL;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMAND_OES, Localization.COMMAND_DIAGNOSTICS, Localization.COMMAND_OES_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.CMD_QA, Localization.CMD_QA_ALTERNATE, Localization.CMD_QA_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMAND_FILTER, Localization.COMMAND_FILTER, Localization.CMD_CLEANUPFILTER);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_OPTIONAL;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            // Cmd option to change the RollingFileAppender location.
            option = new CommandLineOption(Localization.CmdOption_ChangeLogLocation, Localization.CmdOption_ChangeLogLocation, Localization.CmdOption_ChangeLogLocation_Desc);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_OPTIONAL;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.CMD_FULLSCREEN, Localization.CMD_VALI, Localization.CMD_FULLSCREEN_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_OPTIONAL;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMAND_BGSCAN, Localization.COMMAND_BGSCAN, Localization.COMMAND_BGSCAN_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMAND_CONFIGURESCHEDULED, Localization.COMMAND_CONFIGURESCHEDULED, Localization.COMMAND_CONFIGURESCHEDULED_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMAND_TEARDOWNSCHEDULED, Localization.COMMAND_TEARDOWNSCHEDULED, Localization.COMMAND_TEARDOWNSCHEDULED_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMAND_SCHEDULE, Localization.CMD_SCHEDULEDTASKALIAS, Localization.COMMAND_SCHEDULE_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.CMD_MINISYSINFO_ALTERNATE, Localization.CMD_MINISYSINFO, Localization.CMD_MINISYSINFO_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            // Default language override command line option.
            option = new CommandLineOption(Localization.CMD_LANGUAGE, Localization.CMD_LANGUAGE_ALT, Localization.CMD_LANGUAGE_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            // Variant override command line option.
            option = new CommandLineOption(Localization.CMD_VARIANT, Localization.CMD_VARIANT_ALT, Localization.CMD_VARIANT_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMAND_OSCHECK, Localization.COMMAND_OSCHECK_ALTERNATE, Localization.COMMAND_OSCHECK_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMAND_BACKGROUNDSCAN, Localization.CMD_HMODE, Localization.CMD_HMODE_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            option = new CommandLineOption(Localization.COMMANDLINE_CLOSEALLADD, Localization.COMMANDLINE_CLOSEALLADD, Localization.COMMANDLINE_CLOSEALLADD_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            // Simulator command line option.
            option = new CommandLineOption(Localization.COMMAND_SIMULATOR, Localization.COMMAND_SIMULATOR, Localization.COMMAND_SIMULATOR_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);

            // Lock-Out HDD Removal 
            option = new CommandLineOption(Localization.CMD_LOCKOUTRMV, Localization.CMD_LOCKOUTRMV, Localization.CMD_LOCKOUTRMV_DESC);
            option.ArgumentRequirement = CommandLineOption.ArgumentRequirements.NO_ARGUMENT;
            option.ShowInHelp = false;
            commandLineManager.AddOptionToSpecifications(option);            

            // Parse the command line arguments, handling any auto-detected options such as '?' as help etc.
            try
            {
                // Parse errors surface as CommandLineException; any other exception propagates out
                // of Start.
                commandLineManager.InitializeArguments(args);
            }
            catch (CommandLineException e)
            {
                // display help see what args have been given 
                StringBuilder output = new StringBuilder();
                // The message joins the error text, the list of valid options and the full help
                // string.
                output.Append(Localization.Language_MismatchCL() + e.Message + Localization.Language_ValidCLOptions());
                output.Append(Localization.Language_ParameterCL());
                output.Append(commandLineManager.GetHelpString());
                // A bad command line ends the process with exit code 0 once the message box has
                // been closed.
                MessageBox.Show(output.ToString(), Localization.Language_ErrorCommandLineArgs());

                // Exit the application
                Environment.Exit(0);
            }

            // Help is checked only after parsing succeeds; when it is given, the help text is
            // shown and the process ends with code 0 before any other start-up step.
            CommandLineOption helpOpt = commandLineManager.GetGivenOptionFromString(Localization.COMMAND_HELP);
            if (helpOpt != null)
            {
                // Display the help and stop execution. 
                string helpList = commandLineManager.GetHelpString();
                MessageBox.Show(helpList, Localization.Language_ErrorCommandLineArgs());
                Environment.Exit(0);
            }


            // These two options together are rejected up front with a message and exit code 0.
            if (commandLineManager.HasGivenOption(Localization.COMMAND_BURNIN) &&
                commandLineManager.HasGivenOption(Localization.CMD_BIGUI))
            {
                MessageBox.Show(Localization.Language_CommandLineOptionsModal(), Localization.Language_ErrorCommandLineArgs());
                Environment.Exit(0);
            }
        }

        private void InitializeProperties()
        {
            // Localization is initialised before AppSetting; ConfigureLogging and every later step
            // read both.
            Localization.Init();

            // Load the application settings.
            AppSetting.Init();
        }

        /// <summary>
        /// Called from Start before Initialize, when Localization.Init has not yet run, which is
        /// why the text comes from GetStringPreAuth. A run without administrator rights shows the
        /// message and ends with exit code 0.
        /// </summary>
        private void CheckForAdminPrivileges() 
        {
            // ensure that the tool is running in admin privilege 
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                MessageBox.Show(Localization.GetStringPreAuth(Localization.REQUIRES_ADMIN));

                // Exit the application
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Two independent parts. When a UI log directory setting exists or the default log
        /// directory is present, log4net is configured from the XML file if that file exists, and
        /// the rolling file appender with the expected name is pointed at a new path. Separately,
        /// asapicsharp logging is always enabled, with a path only when the test log directory
        /// setting is set. Failures to create directories are caught in both parts.
        /// </summary>
        private void ConfigureLogging() {
            if (AppSetting.SAVE_UI_LOGS_DIRECTORY.StringValue != null || Directory.Exists(Localization.DEFAULT_LOGDIRECTORY))
            {
                string cmdLogPathArgument = Localization.lginfo_SystemToolsLog_FileName;
                if (File.Exists(cmdLogPathArgument))
                {
                    FileInfo cmdLogFileInfo = new FileInfo(cmdLogPathArgument);
                    XmlConfigurator.Configure(cmdLogFileInfo);
                }

                //
                // Overwrite the filename used for the UI logs on other file paths.
                //

                ILoggerRepository repo = LogManager.GetRepository();
                if (AppSetting.SAVE_UI_LOGS_DIRECTORY.StringValue != null)
                {
                    string fileName = AppSetting.SAVE_UI_LOGS_DIRECTORY.StringValue;
                    string invalidChars = new string(Path.GetInvalidFileNameChars());
                    // The setting is used as a single folder name: any character from
                    // Path.GetInvalidFileNameChars is substituted, using a pattern built from two
                    // Localization strings around those characters and a replacement from
                    // Localization.
                    fileName = Regex.Replace(fileName, Localization.InvalidCharsRx + invalidChars + Localization.RxEndBracket, Localization.ReplacementRx);

                    foreach (IAppender appender in repo.GetAppenders())
                    {
                        RollingFileAppender rfa = appender as RollingFileAppender;
                        if (rfa != null)
                        {
                            // Only the appender whose Name matches the configured name is
                            // redirected; other rolling file appenders keep their paths.
                            if (rfa.Name == Localization.Log4Net_LogAppenderName)
                            {
                                if (CustomizationManager.IsHPODM)
                                {
                                    // Create the log directory if not found.
                                    string osDriveLogPath = Localization.ProgData_MicrosoftIgnitePh4Logs + fileName;
                                    if (!Directory.Exists(osDriveLogPath))
                                    {
                                        try
                                        {
                                            Directory.CreateDirectory(osDriveLogPath);
                                        }
                                        catch (Exception)
                                        {
                                            // When the folder cannot be created, the UI log goes
                                            // under the profiler profile path instead, and no
                                            // error is logged.
                                            osDriveLogPath = RegistrySetting.PROFILER_PROFILEPATH.StringValue + Localization.Backslash + fileName;
                                        }
                                    }
                                    // The rolling file format from Localization is appended to the
                                    // folder path to form the appender's file.
                                    rfa.File = osDriveLogPath + Localization.RollingFileFormat;
                                }
                                else
                                {
                                    rfa.File = RegistrySetting.PROFILER_PROFILEPATH.StringValue + Localization.Backslash + fileName + Localization.RollingFileFormat;
                                }

                                // log4net applies a changed File only after ActivateOptions, which
                                // reopens the appender on the new path.
                                rfa.ActivateOptions();
                            }
                        }
                    }
                }
            }

            // asapicsharp logging is enabled on every path; this setting only decides whether a
            // folder is passed.
            if (AppSetting.SAVE_TEST_LOGS_DIRECTORY.StringValue != null)
            {
                string fileName = AppSetting.SAVE_TEST_LOGS_DIRECTORY.StringValue;
                string invalidChars = new string(Path.GetInvalidFileNameChars());
                fileName = Regex.Replace(fileName, Localization.InvalidCharsRx + invalidChars + Localization.RxEndBracket, Localization.ReplacementRx);
                
                if (CustomizationManager.IsHPODM)
                {
                    // Create the log directory if not found.
                    string osDriveLogPath = Localization.ProgData_MicrosoftIgniteTestLogs + fileName;
                    // Here a failed CreateDirectory is logged and logging is still enabled with
                    // the same path, unlike the UI log branch, which falls back to the profile
                    // path.
                    if (!Directory.Exists(osDriveLogPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(osDriveLogPath);
                        }
                        catch (Exception e)
                        {
                            LOG.Error(Localization.Language_ErrorCreatingDirectory() + osDriveLogPath, e);
                        }
                    }

                    asapicsharp.enableLogging(true, osDriveLogPath);
                }
                else
                {
                    // Without the customization flag, the test log folder sits under the profiler
                    // profile path.
                    asapicsharp.enableLogging(true, RegistrySetting.PROFILER_PROFILEPATH.StringValue + Localization.Backslash + fileName);
                }
            }
            else
            {
                asapicsharp.enableLogging(true);
            }
        }

        /// <summary>
        /// Runs the start-up gates in order: administrator rights, the Safe Mode check, the
        /// troubleshooter check, licence authentication, the device capability option, the
        /// scheduled-task hand-off when scheduled tasks are in use, and the profiler OOBE checks.
        /// The single-instance rule comes last, and its call is not evaluated at all when CMD_HMODE
        /// is present.
        /// </summary>
        private void Authenticate()
        {
            // ensure application is in admin privilege 
            UtilAdminPrivileges.Verify(Localization.REQUIRES_ADMIN, true);

            // ensure that Safe Mode is not enabled
            UtilSafeMode.Verify(Localization.SAFE_MODE, true);

            //ensure trouble shooter is not being run at the same time. 
            UtilAdminPrivileges.VerifyTroubleshooterNotRunning();

            CheckAuthentication();

            VerifyHASDeviceCapability();

            if (UseBackgroundCheck())
            {
                CheckOrRescheduleBackgroundTask();
            }

            VerifyOobeForProfiler();

            // let the single instanced object be left open if this option is given;
            // otherwise another running instance causes this one to exit
            if (CommandLineManager.GetGivenOptionFromString(Localization.CMD_HMODE) == null &&
                !UtilSingleInstanceApplication.EnforceSingleApplication(null, true))    // Supplying null as the main window is not yet created.
            {
                Environment.Exit(0);
            }
        }

        private bool UseBackgroundCheck()
        {
            // Whether Authenticate runs the scheduled-task hand-off depends only on this setting.
            return AppSetting.USE_SCHEDULED_TASKS.BoolValue;
        }

        private void CheckAuthentication()
        {
            // The configure and teardown options skip licence checking, so scheduled tasks can be
            // set up or removed without it.
            if (commandLineManager.HasGivenOption(Localization.COMMAND_CONFIGURESCHEDULED) || commandLineManager.HasGivenOption(Localization.COMMAND_TEARDOWNSCHEDULED))
            {
                return;
            }   

            // Authenticate the machine. 
            try
            {
                asapicsharp.checkAuthentication();
                
            }
            catch (AuthenticationFailed e)
            {
                LOG.Error(Localization.Authentication_UnableToLoadLicense() + e.Message);
                
                // A failed licence check logs the message and ends the process with exit code -1.
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Acts only when the device option is given. An argument that yields the INVALID
        /// capability shows an error quoting it in brackets and ends the process with -1; a valid
        /// argument returns, and ResetViews later selects HASHeader from it.
        /// </summary>
        private void VerifyHASDeviceCapability()
        {
            CommandLineOption commandLineOption = commandLineManager.GetGivenOptionFromString(Localization.CMD_DEVICE);

            if (commandLineOption != null)
            {
                DeviceCapability hasArg = new DeviceCapability(commandLineOption.Argument);

                // If the launch was invalid, exit straight away!
                if (hasArg.operatorEquals(DeviceCapability.INVALID()))
                {
                    MessageBox.Show("["+commandLineOption.Argument+"], " + Localization.Authentication_CantFindDeviceCapabilities(), Localization.CMD_DEVICE_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // Exit the application.
                    System.Environment.Exit(-1);
                }
            }
        }

        /// <summary>
        /// Runs only from Authenticate when scheduled tasks are in use, and returns at once when
        /// this is already the background launch or no schedule option was given. If another
        /// instance is running, this process arranges a retry and exits with 0. Otherwise the
        /// scheduled task is looked up and any leftover background-scan task for it is deleted, so
        /// that task does not fire again after this run.
        /// </summary>
        private void CheckOrRescheduleBackgroundTask()
        {
            if (CommandLineManager.HasGivenOption(Localization.COMMAND_BACKGROUNDSCAN))
            {
                // Don't launch if we are already in the background launch.
                LOG.Debug(Localization.BackgroundTask_Skip());

                return;
            }

            if (!CommandLineManager.HasGivenOption(Localization.COMMAND_SCHEDULE))
            {
                // If not Scheduled, ignore this portion.
                LOG.Debug(Localization.BackgroundTask_NotChecking());

                return;
            }

            // The option's Argument is the scheduled task's name.
            string scheduleTaskName = CommandLineManager.GetGivenOptionFromString(Localization.COMMAND_SCHEDULE).Argument;

            // A false result from the single-instance check takes this retry branch, which always
            // ends the process.
            if (!UtilSingleInstanceApplication.EnforceSingleApplication(null, false))
            {
                MeldanixTask task = MeldanixTask.GetTaskFromName(scheduleTaskName);
                if (task != null)
                {
                    LOG.Debug(Localization.TaskScheduler_ScheduleNextTask());

                    // Both candidate tasks copy the scheduled task's command, arguments and
                    // working directory and differ only in the name suffix.
                    MeldanixTask bgScanTask = new MeldanixTask(task.Name + Localization.BGSCAN_TASK_SUFFIX, task.Command, task.Arguments, task.Workingdir);

                    MeldanixTask meldanixRetryTask = new MeldanixTask(task.Name + Localization.PIA_RETRY, task.Command, task.Arguments, task.Workingdir);

                    // create a task for scheduled retry unless one already exists
                    if (bgScanTask.Exists() || meldanixRetryTask.Exists())
                    {
                        LOG.Info(Localization.PIA_RETRY_WORK_1());

                        // An existing background-scan task with no next run (NextRun equal to
                        // DateTime.MinValue) is deleted, while one that still has a next run is
                        // kept. When neither task exists, only the background-scan task is
                        // created, starting now with persistent retry frequency.
                        if (bgScanTask.NextRun == DateTime.MinValue)
                        {
                            LOG.Info(Localization.PIA_RETRY_WORK_2());
                            bgScanTask.Delete();
                        }
                    }
                    else
                    {
                        bgScanTask.CreateNew(DateTime.Now, MeldanixTask.TaskFrequency.PersistentRetry, MeldanixTask.TaskFeatures.None);
                    }
                }
                else
                {
                    LOG.Error(Localization.TaskScheduler_CantFindScheduleTask());
                }

                // Exit code 0 whether or not the scheduled task was found.
                Environment.Exit(0);                
            }

            // Reached only when the single-instance check passed.
            MeldanixTask meldanixTask = MeldanixTask.GetTaskFromName(scheduleTaskName);
            if (meldanixTask == null)
            {
                LOG.Error(Localization.TaskScheduler_CantFindScheduledTask());
                return;
            }

            // If this task is running, remove the background scan task to prevent a
            // rescheduling from after the BGSCAN completes.

            MeldanixTask meldanixBackgroundScanTask = new MeldanixTask(meldanixTask.Name + Localization.BGSCAN_TASK_SUFFIX, meldanixTask.Command, meldanixTask.Arguments, meldanixTask.Workingdir);
            if (meldanixBackgroundScanTask.Exists())
            {
                LOG.Debug(Localization.ChangingTaskToNA());

                meldanixBackgroundScanTask.Delete(); //not using next run time: nextruntime is not needed for persistent task
            }
        }


        /// <summary>
        /// Acts only in the profiler mode selected by CMD_VALI. When the OOBE value could be read
        /// and is not 1, the profile base path is written under HKLM and the process ends with -1;
        /// the finally makes that exit happen even when the write fails. A failed read skips that
        /// branch. After it, the process also ends with -1 when an original profile already exists,
        /// so a run continues only when there is none.
        /// </summary>
        private void VerifyOobeForProfiler()
        {
            if (!CommandLineManager.HasGivenOption(Localization.CMD_VALI))
            {
                return;
            }

            bool oobeSet;
            if (TryCheckPcdrOOBESet(out oobeSet) && !oobeSet)
            {
                LOG.Info(Localization.OobeConfigCheck());

                string resetArbritraryRegistryPath = @"SOFTWARE\PCDRVersion";
                RegistryKey rk = null;
                try
                {
                    try
                    {
                        // OpenSubKey returns null when the key is missing; SetValue then throws,
                        // and the bare catch logs it like any other write failure.
                        rk = Registry.LocalMachine.OpenSubKey(resetArbritraryRegistryPath, true);
                        rk.SetValue(Localization.PROFILE_BASEPATH, Localization.PROFILE_BASEPATH_PREFIX + RegistrySetting.PROGRAM_ROOT.StringValue + Localization.PROFILE_BASEPATH_SUFFIX, RegistryValueKind.String);
                        rk.Close();
                    }
                    catch
                    {
                        LOG.Error(Localization.OobeConfigRegistryWrite() + resetArbritraryRegistryPath);
                    }
                }
                finally
                {
                    Environment.Exit(-1);
                }
            }

            Profiler profiler = new Profiler();
            if (profiler.OriginalProfileExists)
            {
                Environment.Exit(-1);
            }
        }

        // The return value tells whether the read attempt succeeded, not whether the OOBE setting is set.
        private bool TryCheckPcdrOOBESet(out bool OOBESet)
        {
            // Assigned first so every return path leaves the out parameter defined.
            OOBESet = false;

            string path = RegistrySetting.PROFILER_OOBE_PATH.StringValue;
            if (path == null)
            {
                LOG.Info(Localization.OobeConfigPathNull());
                return false;
            }

            // Registry.GetValue returns the given default, null, when the value is absent, and
            // null when the key does not exist; both cases are read as not set.
            Object regKeyValue = Registry.GetValue(path, AppSetting.PROFILER_OOBE_KEY_NAME.StringValue, null);

            try
            {
                if (regKeyValue == null)
                {
                    OOBESet = false;
                    return true;
                }

                // Convert.ToInt32 accepts a DWORD or a numeric string: 1 or "1" counts as set, 0
                // or 2 as not set, and a non-numeric string throws and is reported as a failed
                // read.
                OOBESet = (Convert.ToInt32(regKeyValue) == 1);
                return true;
            }
            catch
            {
                LOG.Info(Localization.Language_OOBECheckFailed());
                return false;
            }
        }

        /// <summary>
        /// Points the event data store at the profile path, creates the script-run appender, and
        /// records whether this run is scheduled or manual before marking the application start
        /// time. It runs after Authenticate, so a run that exits during authentication records none
        /// of this.
        /// </summary>
        private void PostAuthenticationInitialization()
        {
            DataStoreSettings.setEventDataStorePath(RegistrySetting.PROFILER_PROFILEPATH.StringValue + Localization.ScriptPathDebugConfig_Append);

            this.initScriptRunXmlAppender();
            
            // get running mode (task scheduler)
            if (CustomizationManager.BackgroundMonitorMode)
            {
                DiagLog.handleTypeOfApplicationRun(ApplicationRunType.Scheduled());
            }
            else
            {
                DiagLog.handleTypeOfApplicationRun(ApplicationRunType.Manual());
            }
            
            // capture the start time of the application
            ApplicationStatus.Instance.ApplicationStart();

        }

        /// <summary>
        /// The prompts run in a fixed order: save-and-close, privacy notice, background start-up
        /// choice, licence date. Each has its own guards, and the first and third can end the
        /// process.
        /// </summary>
        private void UserPrompts()
        {
            // If we aren't executing in non-interactive mode we will want to display various startup
            // messages to the user on each start-up.
            if (!CommandLineManager.HasGivenOption(Localization.COMMAND_OSCHECK))
            {
                // Prompt the user with appropriate messages that are required when the app is loading.
                ShowSaveClosePrompt();

                ShowPrivacyNotice();

                // Prompt the user for what to do with background scans
                ShowBackgroundStartupDialog();

                ShowLicenseFileDate();
            }
        }

        /// <summary>
        /// Display the save&close prompt if it is enabled and has not been disabled by the user.
        /// --MB-- Must be instantiated before any windows are another modal windows are created.
        /// </summary>
        private void ShowSaveClosePrompt()
        {
            // Don't try to display the save close prompt?
            if (!AppSetting.ALERTS_SHOW_SAVECLOSEPROMPT.BoolValue)
            {
                return;
            }

            // Has the user decided to not show this message to them again? 
            if (RegistrySetting.SAVECLOSE_PROMPT_DO_NOT_SHOW_AGAIN.BoolValue)
            {
                return;
            }

            // Don't call the alert message if this is the aggregator is running on one of the following modes.
            if (commandLineManager.GetGivenOptionFromString(Localization.CMD_DEVICE) != null)
            {
                return;
            }
            if (commandLineManager.GetGivenOptionFromString(Localization.CMD_VALI) != null)
            {
                return;
            }
            if (commandLineManager.GetGivenOptionFromString(Localization.COMMAND_CONFIGURESCHEDULED) != null)
            {
                return;
            }
            if (commandLineManager.GetGivenOptionFromString(Localization.COMMAND_TEARDOWNSCHEDULED) != null)
            {
                return;
            }
            if (commandLineManager.GetGivenOptionFromString(Localization.CMD_MINISYSINFO) != null)
            {
                return;
            }
            if (commandLineManager.GetGivenOptionFromString(Localization.CMD_DISKSCANNER) != null)
            {
                return;
            }
            // The customization flag suppresses the prompt, as do the device, profiler,
            // scheduled-task, mini-sysinfo, disk scanner and override options checked around it.
            if (CustomizationManager.IsHPODM)
            {
                return;
            }   

            if (commandLineManager.GetGivenOptionFromString(Localization.CMD_OVRRD_ALTERNATE) != null)
            {
                return;
            }

            // Skips the prompt when the single-instance check, called with false, reports false.
            if (!UtilSingleInstanceApplication.EnforceSingleApplication(null, false))
            {
                return;
            }

            // ShowForm returns after the dialog closes. OK continues start-up and stores the
            // do-not-show-again choice in the registry when it is ticked; Cancel ends the process
            // with -1; any other result throws ApplicationException out of Start.
            SaveClosePrompt prompt = SaveClosePrompt.ShowForm();

            if (prompt.result == DialogResult.OK)
            {
                // Do not show again flag checked, allow the window to close and then disable it.
                if (prompt.DoNotShowAgain)
                {
                    RegistrySetting.SAVECLOSE_PROMPT_DO_NOT_SHOW_AGAIN.BoolValue = true;
                }
            }
            else if (prompt.result == DialogResult.Cancel)
            {
                Environment.Exit(-1);
            }
            else
            {
                throw new ApplicationException(Localization.SaveAndClosePrompt_Error());
            }
        }

        /// <summary>
        /// This method handles opening of a new Window (as a Dialog) that takes the user's consent for using the aggregator.
        /// </summary>
        private void ShowPrivacyNotice()
        {
            // Verify if the PrivacyNotice is not already disabled.
            bool prompt = AppSetting.SHOW_INTERNETACCESS.BoolValue;
            if (!prompt)
            {
                // PrivacyNotice was already skipped!
                return;
            }

            if (RegistrySetting.INTERNETACCESS_PROMPT_DO_NOT_SHOW_AGAIN.BoolValue)
            {
                return;
            }

            // Don't show the Privacy Notice in PIA mode
            if (CustomizationManager.BackgroundMonitorMode)
            {
                return;
            }

            if (commandLineManager.HasGivenOption(Localization.COMMAND_CONFIGURESCHEDULED))
            {
                return;
            }
            if (commandLineManager.HasGivenOption(Localization.COMMAND_TEARDOWNSCHEDULED))
            {
                return;
            }

            // Shown modally; its result is not read, so start-up continues however the dialog is
            // closed.
            PrivacyNotice pn = new PrivacyNotice();
            pn.ShowDialog();
        }

        /// <summary>
        /// This method handles opening of a new Window (as a Dialog) that asks the user how to handle the background tasks when the application is opening.
        /// </summary>
        private void ShowBackgroundStartupDialog()
        {
            // Runs only in background monitor mode or when the override option is given, and then
            // only when a scheduled task name was supplied.
            if (!(CustomizationManager.BackgroundMonitorMode || CommandLineManager.HasGivenOption(Localization.CMD_OVRRD_ALTERNATE)))
            {
                return;
            }

            // Exit the method if the scheduled option is absent!
            if (!CommandLineManager.HasGivenOption(Localization.CMD_SCHEDULEDTASKALIAS))
            {
                return;
            }
            // Read the specified task name.
            String scheduledTaskName = CommandLineManager.GetGivenOptionFromString(Localization.CMD_SCHEDULEDTASKALIAS).Argument;

            // Does the scheduler need to be checked?
            bool checkSchedule = true;

            // checkSchedule ends up false when the task cannot be found, or when its retry task
            // exists with no next run (DateTime.MinValue); the value is passed to the dialog.
            MeldanixTask task = MeldanixTask.GetTaskFromName(scheduledTaskName);
            MeldanixTask meldanixRetryTask = null;

            if (task != null)
            {
                LOG.Debug(Localization.TaskScheduler_ScheduleNextTask());

                meldanixRetryTask = new MeldanixTask(task.Name + Localization.PIA_RETRY, task.Command, task.Arguments, task.Workingdir);

                if (meldanixRetryTask.Exists() && meldanixRetryTask.NextRun == DateTime.MinValue)
                {
                    checkSchedule = false;
                }
            }
            else
            {
                LOG.Error(Localization.TaskScheduler_CantFindTaskNamed() + scheduledTaskName);
                checkSchedule = false;
            }

            BackgroundStartupDialog bsd = BackgroundStartupDialog.ShowForm(checkSchedule);
            // The choice is stored before any branch that exits, and ScriptInitialization and
            // TryLaunchApplicationSettingsPage read it later.
            backgroundScanChoice        = bsd.Result;

            // Delay deletes an existing retry task that has no next run, creates a missing one to
            // start now with persistent retry, and ends the process with 0. Any other choice
            // deletes the retry task if it exists; Cancel then ends with 0, while choices such as
            // Continue or Settings go on with start-up.
            if(bsd.Result == BackgroundStartupDialog.BackgroundStartupChoice.Delay)
            {

                // Should the scheduled retry task be created or updated?
                if(meldanixRetryTask != null)
                {
                    if (meldanixRetryTask.Exists())
                    {
                        // clear the retry task as 
                        if (meldanixRetryTask.NextRun == DateTime.MinValue)
                        {
                            LOG.Info(Localization.PIA_RETRY_WORK_2());
                            meldanixRetryTask.Delete();
                        }
                    }
                    else
                    {
                        meldanixRetryTask.CreateNew(DateTime.Now, MeldanixTask.TaskFrequency.PersistentRetry, MeldanixTask.TaskFeatures.None);
                    }
                    
                }

                Environment.Exit(0);
            }

            // Otherwise, remove a possible scheduled retry (if it exists) and
            if(meldanixRetryTask != null)
            {
                if(meldanixRetryTask.Exists())
                {
                    meldanixRetryTask.Delete();
                }
            }
            // kill this process if the Cancel option is chosen.
            if (bsd.Result == BackgroundStartupDialog.BackgroundStartupChoice.Cancel)
            {
                Environment.Exit(0);
            }

        }

        /// <summary>
        /// This method handles opening of a new Window (as a Dialog) that shows the license expiration date.
        /// </summary>
        private void ShowLicenseFileDate()
        {
            LicenseExpirationDate licenseFileDate = new LicenseExpirationDate();
            // Display decides whether the dialog appears; when it does, ShowDialog blocks start-up
            // until it closes.
            if (licenseFileDate.Display)
            {
                licenseFileDate.ShowDialog();
            }
        }

        /// <summary>
        /// The configure and teardown options are handled first, and teardown always ends the
        /// process. Help mode then runs its own window and exits. With the mini-sysinfo option, a
        /// successful SendKeys returns before the storages below are set; if SendKeys fails, or the
        /// option is absent, they are set and start-up goes on.
        /// </summary>
        private void PreEnumerationProcesses()
        {
            if (commandLineManager.HasGivenOption(Localization.COMMAND_CONFIGURESCHEDULED))
            {
                ConfigureScheduledTasks();
            }

            if (commandLineManager.HasGivenOption(Localization.COMMAND_TEARDOWNSCHEDULED))
            {
                TearDownScheduledTasks();
            }

            launchHelpStandalone();

            if (commandLineManager.GetGivenOptionFromString(Localization.CMD_MINISYSINFO) != null)
            {
                // if sucessful then return 
                if (UtilSingleInstanceApplication.SendKeys(Localization.TOGGLE_DIV_LAYER))
                    return;
            }
            
            // initialize objects used from external modules 
            LocalizationStorage.Set(new LocalizationObject());
            EventDataStoreStorage.Set(new EventDataStoreUtility());

            // set registry reader interface 
            RegistryReaderStorage.Set(RegistryReader);
        }

        /// <summary>
        /// The finally ends the process with code 0 on every path, including a missing or malformed
        /// setting, so the exceptions thrown here never reach the caller. The legacy task is
        /// removed first, but only for the legacy customer locale.
        /// </summary>
        private void TearDownScheduledTasks()
        {
            try
            {
                if (asapicsharp.locale().customer() == Localization.TEARDOWN_LEGACY_CUSTOMER)
                {
                    using (MeldanixTask legacyTask = new MeldanixTask(Localization.TEARDOWN_LEGACY_TASKNAME, Application.ExecutablePath, Localization.TEARDOWN_LEGACY_TASKARGS, Application.StartupPath))
                    {
                        if (legacyTask.Exists())
                        {
                            legacyTask.Delete();
                        }
                    }
                }

                string scheduledTasks = AppSetting.SCHEDULED_TASKS.StringValue;
                if (scheduledTasks == null)
                {
                    LOG.Error(Localization.ScheduledTasks_NotConfigured());
                    throw new ApplicationException(Localization.ScheduledTasks_NotConfigured());
                }

                // The setting holds fields separated by '>'. Two fields are the name and
                // arguments, with this executable and its folder as command and working directory,
                // for example "Task>-flag". Four fields are name, command, arguments and working
                // directory. Any other count, such as three, throws.
                string[] taskParts = scheduledTasks.Split(new char[] { '>' });
                string taskName, command, arguments, workingDir;
                if (taskParts.Length == 2)
                {
                    taskName    = taskParts[0];
                    command     = Application.ExecutablePath;
                    arguments   = taskParts[1];
                    workingDir  = Application.StartupPath;
                }
                else if (taskParts.Length == 4)
                {
                    taskName    = taskParts[0];
                    command     = taskParts[1];
                    arguments   = taskParts[2];
                    workingDir  = taskParts[3];
                }
                else
                {
                    LOG.Error(Localization.ScheduledTasks_InvalidFormat() + taskParts);
                    throw new ApplicationException(Localization.ScheduledTasks_InvalidFormat() + taskParts);
                }

                // The task object is disposed by the using block once it has been checked and, if
                // it existed, deleted.
                using (MeldanixTask task = new MeldanixTask(taskName, command, arguments, workingDir))
                {
                    if (task.Exists())
                    {
                        task.Delete();
                    }
                }
            }
            finally
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Acts only in the OSCHECK mode. A progress dialog is shown modally while a background
        /// worker opens the asapicsharp connection, loads test data and refreshes the categorizers;
        /// the worker's completion handler disposes the dialog, which ends ShowDialog. The help
        /// window then runs its own message loop, and the process exits with 0 when it closes, so
        /// Start never returns from this mode.
        /// </summary>
        private void launchHelpStandalone()
        {
            if (CommandLineManager.HasGivenOption(Localization.COMMAND_OSCHECK))
            {
                ProgressDialog progressDialog = new ProgressDialog(false);
                progressDialog.Title = Localization.HelpStandalone_ProgressTitle();
                progressDialog.Caption = Localization.HelpStandalone_ProgressCaption();

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += delegate (object sender, DoWorkEventArgs e)
                {
                    asapicsharp.openConnection();
                    asapicsharp.getTestData();
                    RefreshCategorizers();
                };
                worker.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e)
                {
                    progressDialog.Dispose();
                };
                // RunWorkerAsync comes before ShowDialog, so the work is already running while the
                // dialog blocks this thread.
                worker.RunWorkerAsync();
                progressDialog.ShowDialog();

                Application.Run(new HelpMainWindow());
                Environment.Exit(0);
            }
        }

        private void Enumerate()
        {
            // The window is built first, then enumeration runs, which can refresh the categorizers
            // the views read.
            CreateUI();

            LaunchEnumeration();
        }

        private void CreateUI()
        {
            //Window 1, load the main graphical interface. . .
            ResetViews();
            // Created after ResetViews, which returns while there is no window: the views read the
            // link panel categorizer, so they are built once the enumeration has refreshed it.
            CreateMainWindow();

            // Set the window visible first time it opens
            ((Form)(mainWindow)).WindowState = FormWindowState.Maximized;
            ((Form)(mainWindow)).Visible = true;
        }

        private void SystemTools_DisplaySettingsChanged(object sender, EventArgs e)
        {
            // Drains the delegate queue at once on the calling thread instead of waiting for the
            // next tick.
            RunDelegateTimer(null, null);
        }

        /// <summary>
        /// With the cleanup filter argument, the alert and script caches and the categorizers are
        /// refreshed and the views rebuilt, and the hardware enumeration action is not executed.
        /// Otherwise EnumerateHardwareAction runs, told whether to enumerate hardware (false in
        /// CMD_VALI mode) and to reset scriptlets, with ScriptletReset.No as its third argument.
        /// </summary>
        private void LaunchEnumeration()
        {
            bool enumerateHardware = true;

            // Don't enumerate the hardware when this option is specified.
            if (commandLineManager.HasGivenOption(Localization.CMD_VALI))
            {
                enumerateHardware = false;
            }

            CommandLineOption deviceName = commandLineManager.GetGivenOptionFromString(Localization.COMMAND_FILTER);
            if (deviceName != null && deviceName.Argument == Localization.COMMAND_FILTER_CLEANUP)
            {
                AlertsCache.Instance.Refresh();
                ScriptSpecificationCache.Instance.Refresh();
                MainController.Instance.RefreshCategorizers();
                MainController.Instance.ResetViews();
                return;
            }

            bool shouldResetScriptlets = true;
            actionManager.Execute(new EnumerateHardwareAction(enumerateHardware, shouldResetScriptlets, ScriptletReset.No));
        }

        private void PostEnumerationProcesses()
        {
            // The timer starts here, after CreateUI built the window on this thread and before
            // Application.Run, so its ticks begin once the loop runs.
            StartDelegateTimer();

            RunSilentProfiler();
        }

        /// <summary>
        /// Fires off the ping that indicates the agto has been launched.
        /// </summary>
        private void PingLoggingServer()
        {
            ActionManager.Execute(new SendPingAction());
        }

        /// <summary>
        /// Acts only in CMD_VALI mode, and then always ends the process with -1 from the finally:
        /// after profiling succeeds, when it is skipped because an original profile exists, or when
        /// it throws. Scheduled tasks are also configured when the customization flag is set.
        /// </summary>
        private void RunSilentProfiler()
        {
            if (CommandLineManager.HasGivenOption(Localization.CMD_VALI))
            {
                LOG.Info(Localization.ScriptRun_SilentProfilerPrep());
                try
                {
                    LOG.Debug(Localization.Test_Silent_Profiler());
                    Profiler profiler = new Profiler();
                    if (profiler.OriginalProfileExists == false)
                    {
                        profiler.ProfileSystemAgainstLeastRecent();
                        LOG.Info(Localization.Scriptex_SilentProfSuccess());
                    }

                    if (CustomizationManager.IsHP)
                    {
                        ConfigureScheduledTasks();
                    }
                }
                catch (Exception e)
                {
                    LOG.Error(Localization.Scriptex_SilentProfDiffInitRunFail() + e.Message);
                }
                finally
                {
                    Environment.Exit(-1);
                }
            }
        }

        private void LaunchUI()
        {
            // The form loaded when CreateUI made it visible, so PostUILaunchProcesses is queued to
            // run once Application.Run pumps the form's messages.
            mainWindow.AsForm().BeginInvoke(new MethodInvoker(PostUILaunchProcesses));

            // initialize simulator window and launch UI
            if (CommandLineManager.HasGivenOption(Localization.COMMAND_SIMULATOR))
            {
                // The simulator window replaces the DoNothingSimulator, so code that reads
                // Simulator from now on gets it; Show does not block.
                var simulatorWindow = new SimulatorWindow();
                simulatorWindow.Show();
                simulator = simulatorWindow;
            }

            // The filter lets every message through.
            Application.AddMessageFilter(new SettingChangeMessageFilter());

            // Run the applications main loop
            Application.Run(mainWindow.AsForm());
        }

        /// <summary>
        /// With the mini-sysinfo option, the process always ends with -1 after the action, even
        /// when it succeeds; failures are only logged.
        /// </summary>
        private void LaunchMiniSysinfo()
        {
            // Launch the minimal system information action if that option was given.
            if (CommandLineManager.HasGivenOption(Localization.CMD_MINISYSINFO))
            {
                try
                {
                    ActionManager.Execute(new meldanix.controllers.actions.utility.LaunchMiniSysinfo());
                }
                catch (Exception qe)
                {
                    LOG.Error(Localization.ScriptFailed_MiniSysinfo() + qe.Message);
                }
                finally
                {
                    Environment.Exit(-1);
                }
            }
        }

        /// <summary>
        /// Picks at most one startup script, and later checks override earlier ones: burn-in, then
        /// background scan, then override path, then the debug UI script. The background scan and
        /// override options count only when Continue was chosen in the background start-up dialog.
        /// Example: burn-in and override both given with Continue runs the override path's script.
        /// </summary>
        private void ScriptInitialization()
        {
            CommandLineOption burnInScript      = commandLineManager.GetGivenOptionFromString(Localization.COMMAND_BURNIN);
            CommandLineOption bgScan            = commandLineManager.GetGivenOptionFromString(Localization.COMMAND_BGSCAN);
            CommandLineOption pathToScriptPath  = commandLineManager.GetGivenOptionFromString(Localization.CMD_OVRRD);
            CommandLineOption debugUIScript     = commandLineManager.GetGivenOptionFromString(Localization.CMD_BIGUI);

            Script script = new Script();
            string runThisOnStartup = null;

            // Load in the scripts that we are supposed to dynamically run. This should be set by the
            // options above and set the script accordingly below.
            if (burnInScript != null)
            {
                runThisOnStartup = burnInScript.Argument;
            }

            if (bgScan != null
                && backgroundScanChoice == BackgroundStartupDialog.BackgroundStartupChoice.Continue)
            {
                runThisOnStartup = bgScan.Argument;
                // The window is minimized for a background scan even when a later option then
                // replaces the script.
                mainWindow.WindowState = FormWindowState.Minimized;
            }

            if (pathToScriptPath != null
                && backgroundScanChoice == BackgroundStartupDialog.BackgroundStartupChoice.Continue)
            {
                runThisOnStartup = pathToScriptPath.Argument;
            }

            if (debugUIScript != null)
            {
                // The debug option's argument is a bare name, joined with the burn-in script
                // folder and the script file suffix from Localization.
                runThisOnStartup = AppSetting.PATH_BURNIN_SCRIPTS.StringValue + Localization.Backslash +
                                   debugUIScript.Argument + Localization.SCRIPT_BFILE;
            }

            // If the startup script was given through the command line, run it before actually showing the window.
            if (runThisOnStartup != null)
            {
                // Only ApplicationException from loading is caught and shown; other exceptions
                // propagate.
                try
                {
                    script.loadFromFile(runThisOnStartup);
                    script.setDescription(Localization.GetString(script.description() + Localization.StartingScript));
                    ActionManager.Execute(new ShowScriptRunningPage(new UIScriptContainer(script)));
                }
                catch (System.ApplicationException)
                {
                    MessageBox.Show(Localization.ERROR_MSG_SCRIPT_LOAD + runThisOnStartup + Localization.PATH_FILE_INVALID, Localization.ERROR_TITLE_SCRIPT_LOAD, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void TryLaunchApplicationSettingsPage()
        {
            // Opens the settings page only when Settings was chosen in the background start-up
            // dialog.
            if (backgroundScanChoice == BackgroundStartupDialog.BackgroundStartupChoice.Settings)
            {
                MainController.Instance.ActionManager.Execute(
                    new ShowApplicationSettingsPage());
                return;
            }
        }

        public void Dispose()
        {
            // The runner is disposed only if some code read DynamicCodeRunner during the run;
            // reading it here sets the flag again, which changes nothing.
            if(HasDynamicCodeRunnerStarted)
            {
                DynamicCodeRunner.Dispose();
            }
        }

        internal void KeyboardIterateLinkPanelTabs(int i)
        {
            // Does nothing unless the link panel is a visible TabbedLinkPanel, as ResetViews
            // installs for the system_tools styles; i is passed to SequenceTabSpec unchanged.
            TabbedLinkPanel lp = layout.LinkPanelControl as TabbedLinkPanel;
            if (lp != null && lp.Visible)
            {
                lp.SequenceTabSpec(i);
            }
        }
    }
}
