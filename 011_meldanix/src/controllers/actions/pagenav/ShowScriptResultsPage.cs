/*
 * Saves a finished script's results to disk and then shows the matching results page. Options read
 * once in the constructor and settings read at call time decide three things: which result files
 * Execute writes, whether the program exits, and which results page class is shown. The
 * testLogWritten flag makes the writes happen at most once for an instance and for its clones,
 * because Clone passes the flag on. When the once-only option is given, Execute also shows a
 * scheduled-maintenance dialog whose text and buttons depend on the script result and on whether a
 * contact-support tool is configured.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using log4net;
using System.Collections.Generic;
using meldanix.helpers.externalinterfaces;
using meldanix.models.script;
using meldanix.models.sysinfo;
using meldanix.models.sysinfo.log;
using meldanix.models.properties;
using meldanix.models.properties.commandline;
using meldanix.views.custom.formatters;
using meldanix.views.windows.dialogs;
using meldanix.views.pages.testing.scriptresult;
using meldanix.views.pages.testing.scriptresult.carecenter;
using meldanix.controllers.actions.utility;
using asapi;

namespace meldanix.controllers.actions.pagenav
{
	/// <summary>
	/// Displays the results page for a script.
	/// </summary>
	internal class ShowScriptResultsPage : IPageAction
	{
		private static ILog LOG = LogManager.GetLogger(typeof(ShowScriptResultsPage));

		private UIScriptContainer uiScriptContainer;
		private Script script;
		private Device device;
		/// <summary>
		/// Stops Execute from writing result files or rolling history more than once; Clone copies
		/// it into the new instance.
		/// </summary>
		private bool testLogWritten = false;

		/// <summary>
		/// Each option field holds the given option or null, and the code only ever tests them for
		/// null, except testrunoutputOption, whose argument becomes the output path.
		/// </summary>
		private CommandLineOption hasOption = null;
        private CommandLineOption burninOption = null;
        private CommandLineOption testrunoutputOption = null;
        private CommandLineOption runScriptOption = null;
        private CommandLineOption backgroundmonScriptOption = null;

		/// <summary>
		/// Every constructor sets this to true, including the private one Clone uses, so a clone
		/// runs the background-monitor exit check again on its first Execute.
		/// </summary>
		private bool firstRun;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="uiScriptContainer"></param>
		public ShowScriptResultsPage(UIScriptContainer uiScriptContainer)
		{
			this.firstRun = true;
			this.uiScriptContainer = uiScriptContainer;
			this.script = uiScriptContainer.Script;
			this.device = uiScriptContainer.Device;

            // The HAS form of the disk-only-run option takes priority; the plain form is looked up
            // only when the HAS form was not given.
            this.hasOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString(AppConstant.OPTION_DISK_ONLYRUN_OPTION_HAS);
			if (null == this.hasOption)
            {
                this.hasOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString(AppConstant.OPTION_DISK_ONLYRUN_OPTION);
			}
			this.burninOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString(AppConstant.OPTION_BURNIN);
			this.testrunoutputOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString(AppConstant.OPTION_TESTRUNOUTPUT);
			this.runScriptOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString(AppConstant.OPTION_RUN);
            this.backgroundmonScriptOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString(AppConstant.OPTION_BACKGROUNDMON);
		}

        /// <summary>
        /// Used only by Clone, so the copy keeps the written-log state and is not re-initialised to
        /// false.
        /// </summary>
        private ShowScriptResultsPage(UIScriptContainer uiScriptContainer, bool testLogWritten)
            : this(uiScriptContainer)
        {
            this.testLogWritten = testLogWritten;
        }

		/// <summary>
		/// Sets the header string for this page
		/// </summary>
		public string HeaderString
		{
			get
			{
				// Builds "localized title + space + name"; the name is the device's when one is
				// set, else the first test run spec's device when the script has a single device,
				// else the script description.
				string ret = Localization.GetString(AppMessage.SHOW_SCRIPT_RESULTS) + AppConstant.SPACE;

				if (this.device != null)
				{
					ret += this.device.name();
				}
				else
				{
					if (ScriptUtility.HasSingleDevice(this.script))
					{
						ret += this.script.testRunSpecAtIndex(0).device().name();
					}
					else
					{
						ret += this.script.description();
					}
				}
				return ret;
			}
		}

        /// <summary>
        /// Returns a directory with no trailing separator, so callers start their file names with a
        /// backslash. Automation locale variants always use the default automation path. Otherwise
        /// it uses profile path + backslash + logs, creating the folder if it is missing; if
        /// creation throws, the error is logged and the default automation path is returned
        /// instead.
        /// </summary>
        private string OutputLogPath()
        {
            string ret;

            AsapiLocale locale = asapi.asapicsharp.locale();
            if (locale.variant() == AppConstant.AUTOMATION || locale.variant() == AppConstant.POS_AUTOMATION)
            {
                ret = AppConstant.DEFAULT_AUTOMATION_SCRIPT_RESULT_PATH;
            }
            else
            {
                ret = RegistrySetting.PROFILER_PROFILEPATH.StringValue + AppConstant.BACKSLASH + AppConstant.LOGS;

                if (!Directory.Exists(ret))
                {
                    try
                    {
                        Directory.CreateDirectory(ret);
                    }
                    catch (Exception e)
                    {
                        ShowScriptResultsPage.LOG.Error(AppMessage.ERROR_CREATING_DIRECTORY + ret, e);
                        ret = AppConstant.DEFAULT_AUTOMATION_SCRIPT_RESULT_PATH;
                    }
                }
            }

            return ret;
        }

        private string DateTimeStamp
        {
            get
            {
                return DateTime.getCurrentDateTime().dateTimeStampString();
            }
        }

        /// <summary>
        /// Without the test-run output option, the name is backslash + base name + hyphen +
        /// timestamp + extension. The extension is the default result extension when
        /// SAVE_LOGS_FORMAT is null, else a period plus the setting, so a setting of html gives
        /// ".html", which later selects the HTML writer.
        /// </summary>
        private void SaveScriptResultFile()
        {
			LOG.Debug(AppConstant.ENTER);

            string outputFile;
            if (null == this.testrunoutputOption)
            {
                outputFile = AppConstant.BACKSLASH +
                             ScriptUtility.GetBaseFileNameToSave(this.script, this.device, false) + AppConstant.HYPHEN +
                             this.DateTimeStamp;

                if (AppSetting.SAVE_LOGS_FORMAT.StringValue == null)
                {
                    outputFile += AppConstant.SCRIPT_RESULT_FILE_EXTENSION;
                }
                else
                {
                    outputFile += AppConstant.PERIOD + AppSetting.SAVE_LOGS_FORMAT.StringValue;
                }

                // The invalid-character regex runs before OutputLogPath is prepended, so it only
                // touches the generated file name and never the separators inside the directory
                // path.
                String invalidFN = new string(Path.GetInvalidFileNameChars());
				outputFile = Regex.Replace(outputFile, AppConstant.INVALID_CHARS_BEGINNING + invalidFN + AppConstant.INVALID_FILENAME_CHARACTERS_ENDING, AppConstant.UNDERSCORE);

                outputFile = this.OutputLogPath() + outputFile;
            }
            else
            {
                // The option's argument is used as the whole path as given, with no timestamp, no
                // character replacement and no directory prefix.
                outputFile = this.testrunoutputOption.Argument;
            }

            LOG.Debug(AppConstant.SAVING_SCRIPT_RESULTS + outputFile);

            this.SaveScriptResultFile(outputFile);
		}

		/// <summary>
		/// Picks the content by file extension: either HTML extension gives the HTML report, the
		/// DTR extension gives the content collected by the ScriptRunXmlAppender, and anything else
		/// gives the plain text report. The file is written as UTF-8 and overwritten, not appended.
		/// A write failure is only logged, so Execute goes on to show the page.
		/// </summary>
		private void SaveScriptResultFile(string outputFile)
		{
            string strContent;
            if (outputFile.EndsWith(AppConstant.HTML_REPORT_FILE_EXTENSION) ||
                outputFile.EndsWith(AppConstant.HTML_SHORT_REPORT_FILE_EXTENSION))
            {
                strContent = new ScriptResultHtml(this.script).ToString();
            }
            else if (outputFile.EndsWith(AppConstant.DTR_REPORT_FILE_EXTENSION))
            {
                MeldanixStringReference settings = new MeldanixStringReference();
                strContent = MainController.Instance.ScriptRunXmlAppender.getContent();

                LOG.Debug(AppConstant.DTR_OUTPUT + strContent);
            }
            else
            {
                strContent = new ScriptResultText(this.script).ToString();
            }
            try
            {
                using (StreamWriter stream = new StreamWriter(outputFile, false, System.Text.Encoding.UTF8))
                {
                    stream.Write(strContent);
                }
            }
			catch (Exception e)
			{
                ShowScriptResultsPage.LOG.Error(AppConstant.ERROR_SAVING_RESULTS + outputFile, e);
			}
		}

        public Script Script
        {
            get
            {
                return this.script;
            }
        }

		/// <summary>
		/// Order matters: files are written first, then the exit checks run, then the page is set,
		/// and the once-only dialog comes last.
		/// </summary>
		public void Execute()
		{
            if (!this.testLogWritten)
            {
                // A burn-in run saves the results and then requests a program exit; the other save
                // conditions are skipped, because this is the first branch of an else-if chain.
                if (this.burninOption != null)
                {
                    this.SaveScriptResultFile();
                    MainController.Instance.ActionManager.Execute(new ExitAction(false));
                }
                else if (this.runScriptOption != null ||
                    AppSetting.SAVE_LOGS_AFTER_RUN.BoolValue == true ||
                    this.hasOption != null)
                {
                    this.SaveScriptResultFile();
                }

                // Rolling history is independent of the save above and is written whenever a
                // rolling-history file name is configured.
                if (AppSetting.SAVE_ROLLINGHISTORY_FILENAME.StringValue != null)
                {
                    SaveScriptRollingHistory();
                }
                // Set even when nothing was saved, so a repeated Execute or a clone never
                // reconsiders the save.
                this.testLogWritten = true;
            }

            // On a background-monitor run, exit only when the choice is Continue and the scan was not
            // aborted by the user. An aborted scan stays on the results page.
            if (this.firstRun)
            {
                this.firstRun = false;
                if (this.backgroundmonScriptOption != null)
                {
                    if (MainController.Instance.BackgroundScanChoice == BackgroundStartupDialog.BackgroundStartupChoice.Continue &&
                        this.script.result().operatorNotEquals(TestResult.USERABORTED()))
                    {
                        MainController.Instance.ActionManager.Execute(new ExitAction(false));
                    }
                }
            }

            // Page choice goes by priority: a disk-only-run option gives the HAS page, then the
            // four system-tools styles give the care-center page, and any other style gives the
            // standard page.
            if (this.hasOption != null)
            {                
                MainController.Instance.SetPage(new HASScriptResultPage(this.uiScriptContainer));
            }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                MainController.Instance.SetPage(new CareCenterScriptResultsPage(this.uiScriptContainer));
            }
            else
            {
                MainController.Instance.SetPage(new ScriptResultPage(this.uiScriptContainer));
            }

            // The restart and contact-support action lists stay empty unless SHOW_CONTACTSUPPORT
            // is set, and they are only passed to the dialog in that case.
            if (MainController.Instance.CommandLineManager.HasGivenOption(AppConstant.OPTION_ONCE))
            {          
                string customer = asapi.asapicsharp.locale().customer().ToUpper();

                List<IAction> restartActions = new List<IAction>();
                List<IAction> closingActions = new List<IAction>();

                if (AppSetting.SHOW_CONTACTSUPPORT.StringValue != null)
                {
                    // Restart means launching a new UI without the multiple-instance check and
                    // then exiting this one, in that order.
                    restartActions.Add(new LaunchUINoMultipleInstanceCheckAction());
                    restartActions.Add(new ExitAction(false));

                    closingActions.Add(new RunExternalToolAction(AppMessage.CONTACTSUPPORT, AppSetting.SHOW_CONTACTSUPPORT.StringValue));
                }                

                // A user abort shows only a cancel message with no extra buttons. Any result other
                // than FAIL is treated as success. FAIL shows the fail text with the customer
                // placeholder replaced by the upper-cased locale customer.
                if (TestResult.USERABORTED().operatorEquals(this.script.result()))
                {
                    ScheduledMaintenanceResultForm.Show
                    (
                        Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_CANCEL_MSG),
                        Localization.GetString(AppMessage.PROGRAM_TITLE) + AppConstant.HYPHEN + Localization.GetString(AppMessage.SCHEDULEDMAINTENANCE)
                    );
                }
                else if (!TestResult.FAIL().operatorEquals(this.script.result()))
                {
                    if (AppSetting.SHOW_CONTACTSUPPORT.StringValue == null)
                    {
                        ScheduledMaintenanceResultForm.Show
                        (
                            Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_SUCCESS_MSG) + Environment.NewLine + Environment.NewLine + Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_RESTART_MSG),
                            Localization.GetString(AppMessage.PROGRAM_TITLE) + AppConstant.HYPHEN + Localization.GetString(AppMessage.SCHEDULEDMAINTENANCE)
                        );
                    }
                    else
                    {
                        // On success the restart button pair comes first and the contact-support
                        // pair second.
                        ScheduledMaintenanceResultForm.Show
                        (
                            Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_SUCCESS_MSG) + Environment.NewLine + Environment.NewLine + Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_RESTART_MSG),
                            Localization.GetString(AppMessage.PROGRAM_TITLE) + AppConstant.HYPHEN + Localization.GetString(AppMessage.SCHEDULEDMAINTENANCE),
                            Localization.GetString(AppMessage.AGREETORESTART),
                            restartActions,
                            Localization.GetString(AppMessage.CONTACTSUPPORT),
                            closingActions
                        );
                    }
                }
                else
                {
                    if (AppSetting.SHOW_CONTACTSUPPORT.StringValue == null)
                    {
                        ScheduledMaintenanceResultForm.Show
                        (
                            Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_FAIL_MSG).Replace(AppConstant.CUSTOMER_PLACEHOLDER, customer) + Environment.NewLine + Environment.NewLine + Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_RESTART_MSG),
                            Localization.GetString(AppMessage.PROGRAM_TITLE) + AppConstant.HYPHEN + Localization.GetString(AppMessage.SCHEDULEDMAINTENANCE)
                        );
                    }
                    else
                    {
                        // On failure the order is swapped: the contact-support pair comes first
                        // and the restart pair second.
                        ScheduledMaintenanceResultForm.Show
                        (
                            Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_FAIL_MSG).Replace(AppConstant.CUSTOMER_PLACEHOLDER, customer) + Environment.NewLine + Environment.NewLine + Localization.GetString(AppMessage.RUNSCRIPT_ONCEONLY_RESTART_MSG),
                            Localization.GetString(AppMessage.PROGRAM_TITLE) + AppConstant.HYPHEN + Localization.GetString(AppMessage.SCHEDULEDMAINTENANCE),
                            Localization.GetString(AppMessage.CONTACTSUPPORT),
                            closingActions,
                            Localization.GetString(AppMessage.AGREETORESTART),
                            restartActions
                        );                        
                    }
                }                
            }
		}

        /// <summary>
        /// Each call appends to one fixed-name file in the output log folder: first the system
        /// information text, then the script's text report. The file is opened in append mode with
        /// the writer's default encoding, so the history grows across runs, and write errors are
        /// only logged.
        /// </summary>
        private void SaveScriptRollingHistory()
        {
            string outputFile = AppConstant.BACKSLASH + AppSetting.SAVE_ROLLINGHISTORY_FILENAME.StringValue;
            String invalidFN = new string(Path.GetInvalidFileNameChars());
            outputFile = Regex.Replace(outputFile, AppConstant.INVALID_CHARS_BEGINNING + invalidFN + AppConstant.INVALID_FILENAME_CHARACTERS_ENDING, AppConstant.UNDERSCORE);
            outputFile = this.OutputLogPath() + outputFile;

            string text = "";

            //Sysinfo
            ISysinfoForLogHandler sysinfoLogHandler = new TextSysinfoForLogHandler();
            SysinfoForLogIterator sysinfoLogIterator = new SysinfoForLogIterator(sysinfoLogHandler);

            // Iterate must run before the handler's ToString is read, since the handler produces
            // its text from the iteration.
            sysinfoLogIterator.Iterate();

            text += sysinfoLogHandler.ToString();

            //Script result
            text += new ScriptResultText(this.script).ToString();

            try
            {
                using (StreamWriter stream = new StreamWriter(outputFile, true))
                {
                    stream.Write(text);
                }
            }
            catch (Exception e)
            {
                ShowScriptResultsPage.LOG.Error(AppConstant.ERROR_SAVING_RESULTS + outputFile, e);
            }
        }

		/// <summary>
		/// Returns true unconditionally, so this action is always reported as cacheable.
		/// </summary>
		public bool CacheAction()
		{
			return true;
		}

		public bool CanExecute()
		{
			return true;
		}

        /// <summary>
        /// Creates a new action for the same container, keeping testLogWritten so that a
        /// re-executed clone does not write the result files again.
        /// </summary>
        public object Clone()
        {
            return new ShowScriptResultsPage(this.uiScriptContainer, this.testLogWritten);
        }

		/// <summary>
		/// The footer is hidden only for the ots and pelvitia system-tools styles.
		/// </summary>
		public bool NeedsFooterHidden()
		{
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                return true;
            }
            return false;

		}

        /// <summary>
        /// Hides the link panel for the same styles as the footer, plus the hdd style.
        /// </summary>
        public bool NeedsLinkPanelHidden()
        {
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false unconditionally, so showing the results never requires disabling the
        /// run-tests controls.
        /// </summary>
        public bool RequiresDisablingToRunTests()
        {
            return false;
        }
	}
}
