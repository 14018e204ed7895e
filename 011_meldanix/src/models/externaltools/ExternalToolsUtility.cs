/*
 * Builds RunExternalToolAction objects that launch external utilities, mostly by looking up a
 * command and argument pair in a tool-script store keyed by a tool name and a string made from the
 * current OS platform, major version and architecture. A single static DataStoreExternalTools is
 * shared by every lookup. Most properties simply delegate to loadTool, while the rest combine the
 * stored script with registry values, file-existence checks or a directory scan. When the script
 * lookup fails, each caller except BLUETOOTH_FILE_WIZARD shows a message box and returns null, so
 * callers must handle a null action.
 */
using System;
using System.Text;
using meldanix.apps.diskutilityapp;
using log4net;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
using meldanix.helpers.Utilities;

namespace meldanix.models.externaltools
{
    class ExternalToolsUtility
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ExternalToolsUtility));

        /// <summary>
        /// Created once when the type initializes and shared by all members. Only the two-argument
        /// loadTool calls Load on it, so every other search uses whatever the store holds at that
        /// moment.
        /// </summary>
        private static DataStoreExternalTools dset = new DataStoreExternalTools(bs.dbMELDANIX);

        public static RunExternalToolAction SHOCK_SENSOR_UTILITY
        {
            get
            {
                // If the value name is absent, the default string.Empty leaves toolPath equal to
                // bs.ShockSensorTool alone.
                object basePath = Registry.GetValue(bs.DataBaseKey, bs.DataBaseValue, string.Empty);
                // The registry value and bs.ShockSensorTool are joined with no separator added, so
                // the result depends on how the stored base path ends.
                string toolPath = Convert.ToString(basePath) + bs.ShockSensorTool;
                // This tool bypasses the script store entirely, and a missing file only logs a
                // warning: no message box is shown, unlike the script-based lookups.
                if (!File.Exists(toolPath))
                {
                    LOG.Warn (bs.FailedToFindUtilityToolSSU);
                    return null;
                }
                else
                {
                    return new RunExternalToolAction(toolPath, string.Empty);
                }
            }
        }

        /// <summary>
        /// The device ID is wrapped between bs.DevIDParam and bs.ArgumentClose and appended to the
        /// script's own argument, inserted exactly as given with no escaping.
        /// </summary>
        public static RunExternalToolAction ALERT_DEVICE_MANAGER(string deviceID)
        {
            string toolName = (string)bs.DeviceManagerTool;
            xmlToolScripts extTool = FindExternalToolScript(toolName);
            if (extTool == null)
            {
                DisplaySearchError(toolName: toolName, os: OperatingSystem.getCurrentOperatingSystem());
                return null;
            }
            else
            {
                LOG.Info(bs.ExternalToolLaunchMessage + extTool.Command + bs.WhiteSpace + extTool.Argument + bs.DevIDMsg + deviceID);
                return new RunExternalToolAction(command: extTool.Command, args: extTool.Argument + bs.DevIDParam + deviceID + bs.ArgumentClose);
            }
        }

        public static RunExternalToolAction POWER_MANAGER
        {
            get
            {
                string toolName = (string)bs.PowerRegistryTool;
                xmlToolScripts extTool = FindExternalToolScript(toolName);
                if (extTool == null)
                {
                    DisplaySearchError(toolName: toolName, os: OperatingSystem.getCurrentOperatingSystem());
                    return null;
                }
                // The fixed bs.PowerField value is appended after a space to the stored argument,
                // so the command line is the script argument, a space, then that field.
                string path = (string)bs.PowerField;
                return new RunExternalToolAction(command: extTool.Command, args: extTool.Argument + bs.Space + path);
            }
        }

        public static RunExternalToolAction ACCESS_UPDATE
        {
            get
            {
                RegistryReader reg = new RegistryReader();
                // The registry check comes first. A missing or empty value logs a warning and
                // returns null without any dialog, before the script store is consulted at all.
                string arguments = reg.GetString(bs.RegistryPathToTVSUUpdate, bs.RegistryKeyToSysInfo);
                if (string.IsNullOrEmpty(arguments))
                {
                    LOG.Warn(bs.TVSUUpdateRegistryError);
                    return null;
                }
                // Only the script's Command is used here; its Argument is ignored, because the
                // arguments come from the registry value read above.
                string toolName = (string)bs.TVSUToolName;
                xmlToolScripts extTool = FindExternalToolScript(toolName);
                if (extTool == null)
                {
                    DisplaySearchError(toolName: toolName, os: OperatingSystem.getCurrentOperatingSystem());
                    return null;
                }
                arguments = arguments + bs.TVSUpdateOption;
                // The update file is produced only after both the registry value and the script
                // have been found. An empty result aborts with a logged warning rather than
                // launching with a missing argument.
                string updateFile = PopulateTVSUUpdateFile.PopulateUpdateFile();

                if (string.IsNullOrEmpty(updateFile))
                {
                    LOG.Warn(bs.TVSUUpdateFileAbsent);
                    return null;
                }
                else
                {
                    return new RunExternalToolAction(command: extTool.Command, args: arguments + bs.Space + updateFile);
                }
            }
        }

        public static RunExternalToolAction ACCESS_CONNECTION
        {
            get
            {
                string toolName = (string)bs.WIFIConTVSUToolName;
                xmlToolScripts extTool = FindExternalToolScript(toolName);
                if (extTool == null)
                {
                    DisplaySearchError(toolName: toolName, os: OperatingSystem.getCurrentOperatingSystem());
                    return null;
                }
                // A missing registry value defaults to an empty string, so the launch still
                // proceeds with just bs.WIFITVSULaunchCmt. The stored script's Argument is not
                // used here.
                string vendor = Convert.ToString(Registry.GetValue(bs.RegistryPathToSysInfo, bs.RegistryKeyToSysInfo, ""));
                return new RunExternalToolAction(command: extTool.Command, args: bs.WIFITVSULaunchCmt + vendor);
            }
        }

        public static RunExternalToolAction WINDOWS_DEFENDER
        {
            get
            {
                string toolName = (string)bs.WDToolName;
                xmlToolScripts extTool = FindExternalToolScript(toolName);
                if (extTool == null)
                {
                    DisplaySearchError(toolName: toolName, os: OperatingSystem.getCurrentOperatingSystem());
                    return null;
                }
                // Either registry value may be missing and become empty, and the parts are still
                // joined with spaces. For example, Argument "a", an empty launch option and help
                // option "h" give "a  h" with a double space.
                string launchOption = Convert.ToString(Registry.GetValue(bs.WDRegKey, bs.WDCmdOption, ""));
                string helpOption = Convert.ToString(Registry.GetValue(bs.WDHlpKey, bs.WDHlpOption, ""));

                return new RunExternalToolAction(command: extTool.Command, args: string.Concat(new string[] { extTool.Argument, bs.Space, launchOption, bs.Space, helpOption }));
            }
        }

        /// <summary>
        /// This property and the other single-line properties below each pass one key to loadTool,
        /// so they share its null result and message box when no script matches the current OS.
        /// </summary>
        public static RunExternalToolAction WindowsMediaPlayer
        {
            get
            {
                return loadTool(bs.WMplayer);
            }
        }

        public static RunExternalToolAction WindowsMediaPlayerDvd
        {
            get
            {
                return loadTool(bs.WMDvd);
            }
        }

        public static RunExternalToolAction WindowsMediaPlayerAudio
        {
            get
            {
                return loadTool(bs.WMAudio);
            }
        }

        public static RunExternalToolAction WindowsUpdate
        {
            get
            {
                return loadTool(bs.WindowsUpd);
            }
        }

        /// <summary>
        /// Tries three sources in order: a help file under the system directory, then the same file
        /// name under the Windows directory, then a plain store lookup via loadTool. The stored
        /// script's Argument is used as part of a file path rather than as a command-line argument.
        /// </summary>
        public static RunExternalToolAction HELP_PANE(string searchKey)
        {
            string toolName = (string)bs.HPToolName;
            xmlToolScripts extTool = FindExternalToolScript(toolName);
            LOG.Debug(bs.DHPAttempt + searchKey);

            if (extTool == null)
            {
                LOG.Debug(bs.DHPScriptMissing + searchKey);
                DisplaySearchError(toolName: toolName, os: OperatingSystem.getCurrentOperatingSystem());
                return null;
            }

            // The path is the system directory, bs.EmbedHPName and the script Argument
            // concatenated with no separator inserted by this code.
            string helpFilePath = WindowsSystem.getWindowsSystemDirectory() + bs.EmbedHPName + extTool.Argument;
            LOG.Debug(bs.AbsPath + searchKey);
            if (File.Exists(helpFilePath))
            {
                LOG.Debug(bs.PrimHPFileFound + searchKey);
                // Spaces in the key are replaced with bs.Undefined before it follows
                // bs.HPKeywordOption. For example, "battery life" becomes "battery", bs.Undefined,
                // "life" as one token, so the command line does not split it.
                searchKey = searchKey.Replace(oldValue: bs.Space, newValue: bs.Undefined);
                string param = bs.HPKeywordOption + searchKey;
                string title = helpFilePath + bs.Space + param;
                return new RunExternalToolAction(command: extTool.Command, args: title);
            }
            else
            {
                LOG.Debug(bs.PrimHPFileMissing + searchKey);
                helpFilePath = WindowsSystem.getWindowsDirectory() + bs.EmbedHPName + extTool.Argument;
                if (File.Exists(helpFilePath))
                {
                    LOG.Debug(bs.SecondHPFileFound + searchKey);
                    searchKey = searchKey.Replace(oldValue: bs.Space, newValue: bs.Undefined);
                    string param = bs.HPKeywordOption + searchKey;
                    string title = helpFilePath + bs.Space + param;
                    return new RunExternalToolAction(command: extTool.Command, args: title);

                }
                else
                {
                    LOG.Debug(bs.SecondHPFileMissing + searchKey);
                    // In this fallback the search key has not had its spaces replaced, so it
                    // reaches loadTool in its original form. That overload reloads the store and
                    // searches the same tool name again.
                    return loadTool(toolName, searchKey);
                }
            }
        }

        public static RunExternalToolAction DEVICE_MANAGER
        {
            get
            {
                return loadTool(bs.DeviceManager);
            }
        }

        public static RunExternalToolAction CREATE_BOOTABLE_CD
        {
            get
            {
                // Uses fixed values from bs without consulting the script store or the OS, so this
                // property never returns null.
                string command = (string)bs.EISCommand;
                string args = bs.EISOption;
                return new RunExternalToolAction(command, args) { SingleProcessName = bs.EISProcessname };
            }
        }

        public static RunExternalToolAction BLUETOOTH_FILE_WIZARD
        {
            get
            {
                string toolName = (string)bs.BTToolName;
                xmlToolScripts extTool = FindExternalToolScript(toolName);

                if (extTool != null)
                {
                    // An Argument equal to the file search pattern itself is passed through
                    // unchanged. Any other Argument is treated as the root directory to scan.
                    if (extTool.Argument.Equals(bs.FLSearchPattern))
                    {
                        return new RunExternalToolAction(command: extTool.Command, args: extTool.Argument);
                    }

                    if (!Directory.Exists(extTool.Argument))
                    {
                        // A missing root directory returns null silently, with no log entry and no
                        // message box.
                        return null;
                    }

                    //search directories
                    string[] allDirectories = Directory.GetDirectories(extTool.Argument, bs.DirSearchPattern);

                    foreach (string directory in allDirectories)
                    {
                        LOG.Info(bs.DNMsg + directory);
                        string[] allfiles = Directory.GetFiles(directory, bs.FLSearchPattern);

                        // Only a directory with exactly one matching file is accepted. Directories
                        // with zero or several matches are skipped, and the first acceptable
                        // directory in enumeration order wins.
                        if (allfiles != null && allfiles.Length == 1)
                        {
                            LOG.Info(bs.FTMsg + allfiles[0]);
                            return new RunExternalToolAction(command: extTool.Command, args: allfiles[0]);
                        }
                    }

                   
                }
                // Reached when no script exists or no directory held exactly one match, in both
                // cases without any message to the user.
                return null;
            }
        }

        public static RunExternalToolAction NETWORK_SETUP_WIZARD
        {
            get
            {
                return loadTool(bs.NetworkSetupWizard);
            }
        }

        public static RunExternalToolAction NETWORK_SHARING_CENTER
        {
            get
            {
                return loadTool(bs.NetworkSharingCenter);
            }
        }

        public static RunExternalToolAction NETWORK_CONNECTIONS
        {
            get
            {
                return loadTool(bs.NetworkingConnection);
            }
        }

        public static RunExternalToolAction WINDOWS_FIREWALL
        {
            get
            {
                return loadTool(bs.WindowsFW);
            }
        }

        public static RunExternalToolAction REMOTE_VENDOR_ACCESS
        {
            get
            {
                return loadTool(bs.RemoteVendor);
            }
        }

        public static RunExternalToolAction INTERNET_PROPERTIES
        {
            get
            {
                return loadTool(bs.InternetProperties);
            }
        }

        public static RunExternalToolAction WINDOWS_ADVANCED_FIREWALL
        {
            get
            {
                return loadTool(bs.WindowsAdvFW);
            }
        }

        public static RunExternalToolAction PHONE_AND_MODEM_OPTIONS
        {
            get
            {
                return loadTool(bs.PhnMdmOpn);
            }
        }

        public static RunExternalToolAction SHARE_FOLDER_WIZARD
        {
            get
            {
                return loadTool(bs.ShareWiz);
            }
        }

        public static RunExternalToolAction REMOTE_ASSISTANCE
        {
            get
            {
                return loadTool(bs.RemoteAssist);
            }
        }

        public static RunExternalToolAction DISK_CLEANUP
        {
            get
            {
                return loadTool(bs.DiskCleanup);
            }
        }

        public static RunExternalToolAction BACKUP_WIZARD
        {
            get
            {
                return loadTool(bs.BackupWizard);
            }
        }

        public static RunExternalToolAction RECYLCLE_BIN
        {
            get
            {
                return loadTool(bs.RecycleBin);
            }
        }

        public static RunExternalToolAction CONTROL_PANEL
        {
            get
            {
                return loadTool(bs.WinCMPanel);
            }
        }

        public static RunExternalToolAction INSTALLED_PROGRAMS
        {
            get
            {
                return loadTool(bs.IPanel);
            }
        }

        public static RunExternalToolAction WINDOWS_SECURITY_CENTER
        {
            get
            {
                return loadTool(bs.WindowsSecCtr);
            }
        }

        public static RunExternalToolAction POWER_OPTIONS
        {
            get
            {
                return loadTool(bs.PowerOption);
            }
        }

        public static RunExternalToolAction UserAccountControlPanel
        {
            get
            {
                return loadTool(bs.UserAccount);
            }
        }

        public static RunExternalToolAction DiskDefragmentationGui
        {
            get
            {
                return loadTool(bs.DiskFragmentation);
            }
        }

        public static RunExternalToolAction MicrosoftSystemRestoreWizard
        {
            get
            {
                return loadTool(bs.RestWizard);
            }
        }

        public static RunExternalToolAction MicrosoftSystemRestoreControlPanel
        {
            get
            {
                return loadTool(bs.RestCPanel);
            }
        }

        public static RunExternalToolAction PrintersAndFaxesFolder
        {
            get
            {
                return loadTool(bs.PrinterWithFaxFolder);
            }
        }

        /// <summary>
        /// The name is appended after a space with no quoting, so a path containing spaces reaches
        /// the tool as several separate tokens.
        /// </summary>
        public static RunExternalToolAction EXPLORE_FILE(string name)
        {
            return loadTool(bs.ExploreTool, name);
        }

        public static RunExternalToolAction RebootComputer
        {
            get
            {
                return loadTool(bs.RebootCmdPrompt);
            }
        }

        /// <summary>
        /// The search key is platform, major version and architecture joined by bs.Space, the same
        /// format used by the other overload and by FindExternalToolScript. This overload does not
        /// reload the store before searching.
        /// </summary>
        private static RunExternalToolAction loadTool (string toolName)
        {
            OperatingSystem os = OperatingSystem.getCurrentOperatingSystem();
            xmlToolScripts scripts = dset.Search(toolName, os.getPlatform().toString() + bs.Space + os.getMajor().toString() + bs.Space + os.getArchitecture().toString());

            if (scripts != null)
            {
                return new RunExternalToolAction(command: scripts.Command, args: scripts.Argument);
            }

            // The failed lookup is logged with its comma-separated platform details before the
            // dialog appears, which records exactly which OS combination had no script.
            LOG.Info(toolName + bs.CommaWS + os.getPlatform().toString() + bs.CommaWS + os.getMajor().toString()  + bs.CommaWS + os.getArchitecture().toString());
            DisplaySearchError (toolName, os);

            return null;
 
        }

		/// <summary>
		/// MessageBox.Show is modal, so the calling thread blocks here until the user dismisses the
		/// dialog. The caller then returns null.
		/// </summary>
		private static void DisplaySearchError (string toolName, OperatingSystem os)
		{
			string errormsg = bs.FailedToFindUtilityToolWL + toolName + bs.FailedToFindUtilityToolBecause + os.toString() + bs.IncompatiableWarning;
			MessageBox.Show(errormsg);
		}

        /// <summary>
        /// Unlike the one-argument overload, this reloads the store before searching and writes no
        /// log line on failure. The stored Argument and the dynamic argument are joined by a space,
        /// so "/x" and "file.txt" give "/x file.txt".
        /// </summary>
        private static RunExternalToolAction loadTool(string toolName, string dynamicArgument)
        {
            dset.Load();
            OperatingSystem os = OperatingSystem.getCurrentOperatingSystem();
            xmlToolScripts scripts = dset.Search(toolName, os.getPlatform().toString() + bs.Space + os.getMajor().toString() + bs.Space + os.getArchitecture().toString());

            if (scripts != null)
            {
                string args = scripts.Argument + bs.Space + dynamicArgument;
                return new RunExternalToolAction(command: scripts.Command, args: args);
            }
            // The same text DisplaySearchError builds is shown here directly, so the dialog
            // appears without that method's call.
            MessageBox.Show(bs.FailedToFindUtilityToolWL + toolName + bs.FailedToFindUtilityToolBecause + os.toString() + bs.IncompatiableWarning);
            return null;
        }

        /// <summary>
        /// Logs every search, whether or not it matches, and returns null on a miss so that each
        /// caller decides how to report the failure.
        /// </summary>
        private static xmlToolScripts FindExternalToolScript(string key)
        {
            OperatingSystem os = OperatingSystem.getCurrentOperatingSystem();
            xmlToolScripts script = dset.Search(key, os.getPlatform().toString() + bs.Space + os.getMajor().toString() + bs.Space + os.getArchitecture().toString());

            LOG.Info(bs.SBKMsg + key + bs.Space + os.getPlatform().toString() + bs.Space + os.getMajor().toString() + bs.Space + os.getArchitecture().toString());
            return script;
        }
    }
}
