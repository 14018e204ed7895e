using System;

namespace meldanix.models.properties
{
    partial class Localization
    {
        // Command-line options (short "-x", long "--name"), paths, log and message texts, and the keys
        // that callers pass to GetString (each key is its own name).
        public const String Actions_StartDiskScannerCache = "Actions_StartDiskScannerCache";
        public const String Advanced = "Advanced";
        public const String BGSCAN_TASK_SUFFIX = "_BGScan";
        public const String Backslash = "\\";
        public const String Basic = "Basic";
        public const String Below_you_will_find_a_complete_list_of_your_system_informaion_Click_save_to_save_this_information = "Below_you_will_find_a_complete_list_of_your_system_informaion_Click_save_to_save_this_information";
        public const String CARECENTER_BUTTON_UPLOAD = "CARECENTER_BUTTON_UPLOAD";
        public const String CARECENTER_EXPORT_ERROR_TEMP_FILE = "Could not write the temporary export file: ";
        public const String CATEGORIZERS_CLASSIFY = "CATEGORIZERS_CLASSIFY";
        public const String CATEGORIZERS_SORT = "CATEGORIZERS_SORT";
        public const String CMD_BIGUI = "--bigui";
        public const String CMD_BIGUI_ALTERNATE = "-g";
        public const String CMD_BIGUI_DESC = "Shows the large user interface.";
        public const String CMD_BURNIN = "-b";
        public const String CMD_BURNIN_DESC = "Runs the given burn-in script.";
        public const String CMD_CLEANUPFILTER = "Cleans up the optical drive filters.";
        public const String CMD_DEVICE = "--device";
        public const String CMD_DEVICE_ALTERNATE = "-d";
        public const String CMD_DEVICE_DESC = "Uses the given device capability.";
        public const String CMD_DEVICE_TITLE = "Device capability";
        public const String CMD_DISKSCANNER = "--diskscanner";
        public const String CMD_DISKSCANNER_ALTERNATE = "-s";
        public const String CMD_DISKSCANNER_DESC = "Exports the disk scanner cache.";
        public const String CMD_FULLSCREEN = "-f";
        public const String CMD_FULLSCREEN_DESC = "Runs in full screen.";
        public const String CMD_HELP = "Shows this help.";
        public const String CMD_HMODE = "--hidden";
        public const String CMD_HMODE_DESC = "Runs hidden.";
        public const String CMD_LANGUAGE = "-l";
        public const String CMD_LANGUAGE_ALT = "--language";
        public const String CMD_LANGUAGE_DESC = "Uses the given language.";
        public const String CMD_LOCKOUTRMV = "--removelockout";
        public const String CMD_LOCKOUTRMV_DESC = "Removes the lockout.";
        public const String CMD_MINISYSINFO = "--minisysinfo";
        public const String CMD_MINISYSINFO_ALTERNATE = "-m";
        public const String CMD_MINISYSINFO_DESC = "Shows the mini system information.";
        public const String CMD_OVRRD = "-o";
        public const String CMD_OVRRD_ALTERNATE = "--run";
        public const String CMD_OVRRD_DESC = "Runs the script at the given path.";
        public const String CMD_QA = "-q";
        public const String CMD_QA_ALTERNATE = "--qa";
        public const String CMD_QA_DESC = "Quality assurance mode.";
        public const String CMD_SCHEDULEDTASKALIAS = "--scheduledtask";
        public const String CMD_VALI = "--vali";
        public const String CMD_VARIANT = "-v";
        public const String CMD_VARIANT_ALT = "--variant";
        public const String CMD_VARIANT_DESC = "Uses the given variant.";
        public const String COMMANDLINE_CLOSEALLADD = "--closeall";
        public const String COMMANDLINE_CLOSEALLADD_DESC = "Closes all running instances.";
        public const String COMMAND_BACKGROUNDSCAN = "--backgroundscan";
        public const String COMMAND_BGSCAN = "--bgscan";
        public const String COMMAND_BGSCAN_DESC = "Runs the given background scan.";
        public const String COMMAND_BURNIN = "--burnin";
        public const String COMMAND_CONFIGURESCHEDULED = "--configurescheduled";
        public const String COMMAND_CONFIGURESCHEDULED_DESC = "Configures the scheduled tasks.";
        public const String COMMAND_DIAGNOSTICS = "--diagnostics";
        public const String COMMAND_FILTER = "--filter";
        public const String COMMAND_FILTER_CLEANUP = "cleanup";
        public const String COMMAND_HELP = "-h";
        public const String COMMAND_HELP_ALIAS = "--help";
        public const String COMMAND_OES = "-e";
        public const String COMMAND_OES_DESC = "Runs the given diagnostics.";
        public const String COMMAND_OSCHECK = "--oscheck";
        public const String COMMAND_OSCHECK_ALTERNATE = "-c";
        public const String COMMAND_OSCHECK_DESC = "Opens the standalone help.";
        public const String COMMAND_SCHEDULE = "--schedule";
        public const String COMMAND_SCHEDULE_DESC = "Runs the given scheduled task.";
        public const String COMMAND_SIMULATOR = "--simulator";
        public const String COMMAND_SIMULATOR_DESC = "Opens the simulator window.";
        public const String COMMAND_TEARDOWNSCHEDULED = "--teardownscheduled";
        public const String COMMAND_TEARDOWNSCHEDULED_DESC = "Removes the scheduled tasks.";
        public const String CmdOption_ChangeLogLocation = "--logdir";
        public const String CmdOption_ChangeLogLocation_Desc = "Changes the log location.";
        public const String Contact_support = "Contact_support";
        public const String Could_not_open_URL_ = "Could not open URL: ";
        public const String DEFAULT_LOGDIRECTORY = "logs";
        public const String DEVICE_INFO_MSG = "DEVICE_INFO_MSG";
        public const String DEVICE_STATUS_OK = "DEVICE_STATUS_OK";
        public const String Detailed_Information = "Detailed_Information";
        public const String ERROR_MSG_SCRIPT_LOAD = "The script ";
        public const String ERROR_TITLE_SCRIPT_LOAD = "Script load error";
        public const String FSSERIAL = "&serial=";
        public const String FSVER = "ver=";
        public const String InvalidCharsRx = "[";
        public const String Label_EmptyDevice = "Label_EmptyDevice";
        public const String Log4Net_LogAppenderName = "RollingFileAppender";
        public const String Opening_feedback_support_page_at_ = "Opening feedback support page at ";
        public const String PATH_FILE_INVALID = " is not a valid file path.";
        public const String PCDVC = "vc=";
        public const String PIA_RETRY = "_Retry";
        public const String PROFILE_BASEPATH = "ProfileBasePath";
        public const String PROFILE_BASEPATH_PREFIX = "";
        public const String PROFILE_BASEPATH_SUFFIX = "\\Profiles";
        public const String Print = "Print";
        public const String ProgData_MicrosoftIgnitePh4Logs = "C:\\ProgramData\\Microsoft\\Ignite\\Ph4Logs\\";
        public const String ProgData_MicrosoftIgniteTestLogs = "C:\\ProgramData\\Microsoft\\Ignite\\TestLogs\\";
        public const String QM = "?";
        public const String REQUIRES_ADMIN = "REQUIRES_ADMIN";
        public const String ReplacementRx = "_";
        public const String RollingFileFormat = ".log";
        public const String RxEndBracket = "]";
        public const String SAFE_MODE = "SAFE_MODE";
        public const String SCRIPT_BFILE = ".xml";
        public const String SUMMARY = "SUMMARY";
        public const String Save = "Save";
        public const String ScriptPathDebugConfig_Append = "\\EventDataStore.db";
        public const String StartingScript = "_Starting";
        public const String Startup_Information = "Startup_Information";
        public const String StringID_ControllerSetBackgroundTasksSource = "StringID_ControllerSetBackgroundTasksSource";
        public const String System_Information = "System_Information";
        public const String System_Information_Header = "System_Information_Header";
        public const String TEARDOWN_LEGACY_CUSTOMER = "";
        public const String TEARDOWN_LEGACY_TASKARGS = "--schedule";
        public const String TEARDOWN_LEGACY_TASKNAME = "meldanix";
        public const String TOGGLE_DIV_LAYER = "^h";
        public const String TROUBLESHOOT = "TROUBLESHOOT";
        public const String UTILITIES_IMG_CONTROL_PANEL = "UTILITIES_IMG_CONTROL_PANEL";
        public const String UTILITIES_IMG_DEVICE_MANAGER = "UTILITIES_IMG_DEVICE_MANAGER";
        public const String UTILITIES_IMG_DISK_UTILITIES_APP = "UTILITIES_IMG_DISK_UTILITIES_APP";
        public const String UTILITIES_IMG_INSTALLED_PROGRAMS = "UTILITIES_IMG_INSTALLED_PROGRAMS";
        public const String UTILITIES_IMG_PERFORMANCE_HISTORY = "UTILITIES_IMG_PERFORMANCE_HISTORY";
        public const String UTILITIES_IMG_POWER_OPTS = "UTILITIES_IMG_POWER_OPTS";
        public const String UTILITIES_IMG_WINDOWS_SECURITY = "UTILITIES_IMG_WINDOWS_SECURITY";
        public const String UTILITIES_PAGE_LINK_CONTROL_PANEL = "UTILITIES_PAGE_LINK_CONTROL_PANEL";
        public const String UTILITIES_PAGE_LINK_DEVICE_MANAGER = "UTILITIES_PAGE_LINK_DEVICE_MANAGER";
        public const String UTILITIES_PAGE_LINK_DISK_UTILITY = "UTILITIES_PAGE_LINK_DISK_UTILITY";
        public const String UTILITIES_PAGE_LINK_INSTALLED_PROGS = "UTILITIES_PAGE_LINK_INSTALLED_PROGS";
        public const String UTILITIES_PAGE_LINK_PERF = "UTILITIES_PAGE_LINK_PERF";
        public const String UTILITIES_PAGE_LINK_POWER_OPTS = "UTILITIES_PAGE_LINK_POWER_OPTS";
        public const String UTILITIES_PAGE_LINK_SYSTEM_INFO = "UTILITIES_PAGE_LINK_SYSTEM_INFO";
        public const String UTILITIES_PAGE_LINK_WINDOWS_SECURITY = "UTILITIES_PAGE_LINK_WINDOWS_SECURITY";
        public const String UTILITIES_PAGE_TITLE_DISK_UTILITIES = "UTILITIES_PAGE_TITLE_DISK_UTILITIES";
        public const String UTILITIES_PAGE_TITLE_UTILITIES = "UTILITIES_PAGE_TITLE_UTILITIES";
        public const String Web_Page_html_Web_Page_html_ = "Web Page (*.html)|*.html";
        public const String Your_system_information_has_been_saved = "Your_system_information_has_been_saved";
        public const String _with_New_URL_ = " with new URL ";
        public const String for_URL_ = " for URL ";
        public const String lginfo_SystemToolsLog_FileName = "log4net.config";
        public const String pcdversion = "version";
        public static String Authentication_CantFindDeviceCapabilities() { return "Can't find device capabilities: "; }
        public static String Authentication_UnableToLoadLicense() { return "Unable to load license: "; }
        public static String BackgroundTask_NotChecking() { return "Not checking the background task."; }
        public static String BackgroundTask_Skip() { return "Skipping the background task."; }
        public static String ChangingTaskToNA() { return "Changing the task to not available."; }
        public static String HelpStandalone_ProgressCaption() { return "Loading the help..."; }
        public static String HelpStandalone_ProgressTitle() { return "Help"; }
        public static String Language_CommandLineOptionsModal() { return "The burn-in and big UI options cannot be given together."; }
        public static String Language_ErrorCommandLineArgs() { return "Command line"; }
        public static String Language_ErrorCreatingDirectory() { return "Error creating directory: "; }
        public static String Language_EventLog() { return "Event log."; }
        public static String Language_EventLogStart() { return "Starting the background system information."; }
        public static String Language_MainWindow() { return "Main window."; }
        public static String Language_MismatchCL() { return "The command line is not valid: "; }
        public static String Language_OOBECheckFailed() { return "The out-of-box check failed."; }
        public static String Language_ParameterCL() { return "The program takes these options:\r\n\r\n"; }
        public static String Language_ReloadingBB() { return "Reloading the scriptlets."; }
        public static String Language_UnableToLoadScriptlet() { return "Unable to load scriptlet: "; }
        public static String Language_ValidCLOptions() { return "\r\n\r\n"; }
        public static String OobeConfigCheck() { return "Oobe config check: "; }
        public static String OobeConfigPathNull() { return "Oobe config path null: "; }
        public static String OobeConfigRegistryWrite() { return "Oobe config registry write: "; }
        public static String PIA_RETRY_WORK_1() { return "Creating the retry task."; }
        public static String PIA_RETRY_WORK_2() { return "Removing the spent retry task."; }
        public static String SaveAndClosePrompt_Error() { return "The save and close prompt could not be shown."; }
        public static String ScheduledTasks_InvalidFormat() { return "Invalid format: "; }
        public static String ScheduledTasks_NotConfigured() { return "Not configured: "; }
        public static String ScriptFailed_MiniSysinfo() { return "The mini system information failed: "; }
        public static String ScriptRun_SilentProfilerPrep() { return "Preparing the silent profiler."; }
        public static String Scriptex_SilentProfDiffInitRunFail() { return "The silent profiler diff failed: "; }
        public static String Scriptex_SilentProfSuccess() { return "The silent profiler succeeded."; }
        public static String StopWatchLogger_AssertAdminPriv() { return "Assert admin priv: "; }
        public static String StopWatchLogger_AuthenticationComplete() { return "Authentication complete: "; }
        public static String StopWatchLogger_BeginInitialization() { return "Begin initialization: "; }
        public static String StopWatchLogger_DecisionMaking() { return "Decision making: "; }
        public static String StopWatchLogger_DiskScannerManagerInit() { return "Disk scanner manager init: "; }
        public static String StopWatchLogger_Enumerate() { return "Enumerate: "; }
        public static String StopWatchLogger_EnumerationComplete() { return "Enumeration complete: "; }
        public static String StopWatchLogger_LaunchEnumeration() { return "Launch enumeration: "; }
        public static String StopWatchLogger_PostEnumeration() { return "Post enumeration: "; }
        public static String StopWatchLogger_PreEnumeration() { return "Pre enumeration: "; }
        public static String StopWatchLogger_StartAuthentication() { return "Start authentication: "; }
        public static String StopWatchLogger_UserPromptsComplete() { return "User prompts complete: "; }
        public static String StopWatchLogger_UserPromptsProcesses() { return "User prompts processes: "; }
        public static String TaskScheduler_CantFindScheduleTask() { return "Can't find schedule task: "; }
        public static String TaskScheduler_CantFindScheduledTask() { return "Can't find scheduled task: "; }
        public static String TaskScheduler_CantFindTaskNamed() { return "Can't find task named: "; }
        public static String TaskScheduler_ScheduleNextTask() { return "Schedule next task: "; }
        public static String Test_Silent_Profiler() { return "Silent profiler test."; }

        /// <summary>
        /// The localized string of key with each parameter's name (such as "%more") replaced by
        /// its value.
        /// </summary>
        public static String GetString(String key, System.Collections.Generic.Dictionary<String, String> parameters)
        {
            String value = GetString(key);
            foreach (System.Collections.Generic.KeyValuePair<String, String> parameter in parameters)
            {
                value = value.Replace(parameter.Key, parameter.Value);
            }
            return value;
        }

        /// <summary>String.Format over the localized string of key.</summary>
        public static String GetStringf(String key, params object[] args)
        {
            return String.Format(GetString(key), args);
        }

        /// <summary>Keys of localized strings, each its own name.</summary>
        public static class StringId
        {
            public const String ASHLEY = "ASHLEY";
            public const String DISKREVIEWER_DISK_NOTIFICATION_LINK = "DISKREVIEWER_DISK_NOTIFICATION_LINK";
            public const String DISKREVIEWER_DISK_NOTIFICATION_NO_SERIAL = "DISKREVIEWER_DISK_NOTIFICATION_NO_SERIAL";
            public const String DISKREVIEWER_DISK_STATUS_TITLE_NOTIFICATION = "DISKREVIEWER_DISK_STATUS_TITLE_NOTIFICATION";
            public const String DO_NOT_ASK_ME_AGAIN = "DO_NOT_ASK_ME_AGAIN";
            public const String MELDANIX_PRIVACY_POLICY_LINK = "MELDANIX_PRIVACY_POLICY_LINK";
            public const String MID_PC_DOCTOR_FOR_CUI = "MID_PC_DOCTOR_FOR_CUI";
            public const String NO_THANK_YOU = "NO_THANK_YOU";
            public const String SURE_OK = "SURE_OK";
            public const String SYSTEMINTEGRITY_INTERNETACCESS_MSG_MORE_TITLE = "SYSTEMINTEGRITY_INTERNETACCESS_MSG_MORE_TITLE";
            public const String SYSTEMINTEGRITY_INTERNETACCESS_MSG_MORE_URL = "SYSTEMINTEGRITY_INTERNETACCESS_MSG_MORE_URL";
        }
    }
}
