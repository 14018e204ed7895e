/*
 * Runs named external programs and in-app operations that scriptlet content requests. RunProgram
 * normalizes the requested name, looks it up in a static table of delegates, and passes the
 * argument string and the ScriptletController to the match. Most delegates build an IAction
 * through the factory and hand it to Execute, while a few call the controller, the scriptlet
 * loader or localization storage directly. The factory is read from ActionFactoryManager when the
 * class is first used, so it must be set before then. Rebooting also registers the current
 * executable to start again once at the user's next logon.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.external;

using asapi;

using Microsoft.Win32;
using log4net;
using System.IO;

namespace meldanix.models.scriptlet.actions
{
    ////////////////////////////////////////////////////////////////////////////
    internal class ProgramRunner
    {
        /// <summary>
        /// Each delegate receives the raw argument string, whose meaning differs per program (a
        /// URL, a share name, an alert index, a language), together with the controller that made
        /// the request.
        /// </summary>
        public delegate void ProgramDelegate( string args, ScriptletController controller);

        public static string RunProgram(string name, string args, ScriptletController controller)
        {
            log_.Debug("ProgramRunner.RunProgram( " + name + ", " + args + " )");
            ProgramDelegate delegateForProgram;
            // Spaces, "%20" and slashes are removed before the case-sensitive lookup. So
            // "Windows%20Update" and "Windows Update" both find WindowsUpdate, while
            // "windowsupdate" does not. name must not be null, because Replace is called on it.
            if (runnablePrograms_.TryGetValue(name.Replace(" ", "").Replace("%20", "").Replace("/",""), out delegateForProgram))
            {
                delegateForProgram(args, controller);

                // An empty string means the program was found and its delegate ran. It does not
                // report whether the launched action succeeded.
                return "";
            }

            log_.Error( "Could not execute runProgram( " + name + ", " + args + " )" );
            // Unmatched names get this text back and nothing is executed.
            return "Unknown Program";
        }

        private static void RerunApplicationOnReboot()
        {
            const string RUN_ONCE_LOCATION = "Software\\Microsoft\\Windows\\CurrentVersion\\RunOnce";
            // The key is opened writable under the current user. If it cannot be opened, no
            // restart entry is written and RebootComputer still goes on to the reboot action.
            RegistryKey run_once = Registry.CurrentUser.OpenSubKey(RUN_ONCE_LOCATION, true);
            if (run_once != null)
            {
                string processName = Process.GetCurrentProcess().ProcessName + ".exe";
                string fullProcessPath = Path.GetFullPath(processName);

                // Windows runs each RunOnce value a single time at the user's next logon and then
                // deletes it, so the application restarts once after the reboot.
                run_once.SetValue("com.example-diag.Restart ExampleDiag", fullProcessPath);
                run_once.Close();
            }
        }

        private static Dictionary<string, ProgramDelegate> GetRunnablePrograms()
        {
            // Every delegate in the table captures this value. Execute uses the separately stored
            // factory_, which is read from the same manager right after this table is built.
            ActionFactoryInterface factory = ActionFactoryManager.Get;
            return new Dictionary<string, ProgramDelegate> {

                { "WebBrowser", delegate(string url, ScriptletController controller)
                    {
                        Execute(factory.CreateLaunchWebPage(url));
                    }
                },
                { "ScreenSaver", delegate(string args, ScriptletController controller)
                    {
                        // XP and later Windows versions need different control.exe arguments to
                        // reach the screen saver settings.
                        if (IsWindowsXP())
                            Execute(factory.CreateRunExternalToolAction("%WINDIR%\\System32\\control.exe", "desk.cpl,@0,1"));
                        else
                            Execute(factory.CreateRunExternalToolAction("%WINDIR%\\System32\\control.exe", "desk.cpl,screensaver,@screensaver"));
                    }
                },
                { "WindowsUpdateSettings", delegate(string args, ScriptletController controller)
                    {
                        // This uses the same split as ScreenSaver. XP reaches the update settings
                        // through the system properties applet, and later versions through the
                        // named Windows Update panel.
                        if (IsWindowsXP())
                            Execute(factory.CreateRunExternalToolAction("%WINDIR%\\System32\\control.exe", "sysdm.cpl,@0,5"));
                        else
                            Execute(factory.CreateRunExternalToolAction("%WINDIR%\\System32\\control.exe", "/name Microsoft.WindowsUpdate"));
                    }
                },
                { "HDDefrag", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateDiskDefragmentationGui());
                    }
                },
                { "ThinkVantageSystemUpdate", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateLaunchThinkVantageSystemUpdate());
                    }
                },
                { "ThinkVantageRescueAndRecovery", delegate(string args, ScriptletController controller)
                    {                        
                        // Reads the first Software device property named RnRInstallPath without
                        // waiting for properties that are not yet available. An empty result skips
                        // the launch.
                        string rrPath = controller.GetFirstDeviceProperty(
                            "Software", "RnRInstallPath",
                            WaitForUnavailableProperties.No);
                        if (rrPath != "")
                            Execute(factory.CreateThinkVantageRescueAndRecovery(rrPath));
                    }
                },
                { "WindowsMediaPlayer", delegate(string args, ScriptletController controller)
                    {
                        // Exact, case-sensitive matches select DVD or audio mode. Any other
                        // argument, including an empty one, opens the player normally.
                        if (args == "DVD")
                            Execute(factory.CreateWindowsMediaPlayerDvd());
                        else if (args == "Audio")
                            Execute(factory.CreateWindowsMediaPlayerAudio());
                        else
                            Execute(factory.CreateWindowsMediaPlayer());
                    }
                },
                { "WindowsUpdate", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateWindowsUpdate());
                    }
                },
                { "MicrosoftSystemRestoreWizard", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateMicrosoftSystemRestoreWizard());
                    }
                },
                { "MicrosoftSystemRestoreControlPanel", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateMicrosoftSystemRestoreControlPanel());
                    }
                },
                { "ModifyUACSetting", delegate(string onOff, ScriptletController controller)
                    {
                        // Only "off", in any letter case, disables the setting; every other value,
                        // including empty, enables it. The completion callback casts its result to
                        // bool and reports it to the controller.
                        bool value = true;
                        if (onOff.ToLower() == "off")
                            value = false;
                        Execute(factory.CreateModifyUacSetting(value,
                            delegate(object returnValue)
                            {
                                controller.ReportUacModificationComplete((bool)returnValue);
                            }
                        ));
                    }
                },
                { "DeviceManager", delegate(string engineAlertIndex, ScriptletController controller)
                    {
                        // An empty argument opens Device Manager itself. Otherwise the argument is
                        // an index into the controller's disabled-device alerts, and the first tip
                        // of the device property launcher type supplies the device ID. Example:
                        // "1" with three alerts opens the second device's properties, "5" does
                        // nothing, and "x" or "-1" throws inside the try and is ignored.
                        if (engineAlertIndex.Length > 0)
                        {
                            try
                            {
                                List<IAlert> disabledDevices = controller.GetDisabledDeviceAlerts();

                                int index = Convert.ToInt32(engineAlertIndex);
                                if (index < disabledDevices.Count)
                                {
                                    IAlert device = disabledDevices[index];
                                    List<Tip> tips = device.Tips;
                                    foreach (Tip tip in tips)
                                    {
                                        if (tip.type().operatorEquals(TipType.DEV_PROP_PAGE_LAUNCHER_TIP()))
                                        {
                                            string deviceId = tip.extended_text();
                                            Execute( factory.CreateRunExternalToolAction("rundll32.exe",
                                                         "devmgr.dll,DeviceProperties_RunDLL /DeviceID " + deviceId));
                                            break;
                                        }
                                    }
                                }
                            }
                            catch (Exception) { } // Do nothing for exceptions.  Just don't take the action if we cannot do the lookup.
                        }
                        else
                            Execute(factory.CreateDeviceManager());
                    }
                },
                { "RemoveNetworkShare", delegate(string shareName, ScriptletController controller)
                    {
                        Execute(factory.CreateRemoveNetworkShare(shareName));
                    }
                },
                { "WindowsFirewallSettings", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateWindowsFirewall());
                    }
                },
                { "UserAccountControlPanel", delegate(string args, ScriptletController controller)                  
                    {
                        Execute(factory.CreateUserAccountControlPanel());
                    }
                },
                { "RescanSysinfo", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateEnumerateHardwareAction(true, false));
                    }
                },
                { "NetworkAndSharingCenter", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateNetworkSharingCenter());
                    }
                },
                { "DiskCleanupWizard", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateDiskCleanup());
                    }
                },
                { "UpdateEvritraWarranty", delegate(string args, ScriptletController controller)
                    {
                        controller.RunEvritraWarrantyUpdate();
                    }
                },
                { "ReloadScriptlets", delegate(string category, ScriptletController controller)
                    {
                        try {
                            // Category names parse case-insensitively, so "offer" matches
                            // Category.Offer. An unknown name throws and is swallowed below, so
                            // nothing is reloaded.
                            Category cat = (Category)Enum.Parse(typeof(Category), category, true);
                            // The reload callback is empty, so the reloaded scriptlets are not
                            // passed on from here.
                            ScriptletLoader.Instance.ReloadCategory(cat, delegate(List<ViewableScriptlet> scrips) {
                            });
                        } catch (Exception) { } 
                    }
                },
                { "PrintersAndFaxesFolder", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreatePrintersAndFaxesFolder());
                    }
                },
                { "PrinterProperties", delegate(string printerName, ScriptletController controller)
                    {
                        // A null name becomes empty, and double quotes are stripped so the name
                        // cannot end the quoted /n argument early. For example, My "Laser" yields
                        // /n"My Laser" /p.
                        Execute(factory.CreateRunExternalToolAction("%WINDIR%\\System32\\RUNDLL32",
                            "PRINTUI.DLL,PrintUIEntry /n\"" + (printerName ?? "").Replace("\"", "") + "\" /p"));
                    }
                },
                { "HelpAndSupport", delegate(string searchTerms, ScriptletController controller)
                    {
                        Execute(factory.CreateShowWindowOSHelp(searchTerms));
                    }
                },
                { "FromStartMenu", delegate(string appName, ScriptletController controller)
                    {
                        // The argument has the form folder/name. "Accessories/Paint" runs Paint
                        // from the Accessories folder, while "Paint" or "Paint/" passes an empty
                        // folder. Segments after the second are ignored.
                        string[] app_names = appName.Split( '/' );
                        if (app_names.Length == 1 || app_names[1].Length == 0)
                            Execute(factory.CreateRunStartMenuLink("", app_names[0]));
                        else
                            Execute(factory.CreateRunStartMenuLink(app_names[0], app_names[1]));
                    }
                },
                { "ProtectNetworkShare", delegate(string args, ScriptletController controller)
                    {
                        // Opens Explorer on this machine's own UNC root, \\MACHINENAME, which
                        // lists its shares.
                        Execute(factory.CreateRunExternalToolAction("explorer.exe", "\\\\"+Environment.MachineName));
                    }
                },
                { "SetDisplayLanguage", delegate(string lang, ScriptletController controller)
                    {
                        log_.Warn( "RunProgram(SetDisplayLanguage) setting language to " + lang);

                        // The language is switched before any category is reloaded.
                        LocalizationStorage.Get.ChangeLanguage(lang);
                        
                        ScriptletLoader loader;
                        foreach (Category cat in Enum.GetValues(typeof(Category)))
                        {
                            try
                            {
                                loader = ScriptletLoader.Instance;
                                // Only categories that have finished loading are reloaded. An
                                // exception for one category is swallowed and the loop moves on to
                                // the next.
                                if ( loader.IsCategoryComplete(cat))
                                    loader.ReloadCategory(
                                        cat,
                                        delegate(List<ViewableScriptlet> scrips)
                                        {
                                        }
                                        );
                            }
                            catch (Exception) { } 
                        }
                        // Logs the language the engine reports after the change, for comparison
                        // with the requested lang logged above.
                        log_.Debug( "RunSetDisplayLanguage has set the language to \"" + asapi.asapicsharp.locale().language() + "\".");
                    }
                },
                { "ApplicationHelp", delegate(string args, ScriptletController controller)
                    {
                        Execute(factory.CreateShowHelpWindow());
                    }
                },
                { "UpdateScriptletsFromServer", delegate(string args, ScriptletController controller)
                    {
                        Execute( factory.CreateUpdateScriptletsFromServer());
                    }
                },
                { "SaveContentsToFile", delegate(string args, ScriptletController controller)
                    {
                        Execute( factory.CreateSaveContentsToFile(controller));
                    }
                },
                { "RebootComputer", delegate(string args, ScriptletController controller)
                    {
                        RebootComputer(factory, controller);
                    }
                },
                { "RestoreOpticalDriveFilterList", delegate(string args, ScriptletController controller)
                    {
                        Execute( factory.CreateChangeOpticalDriveFilters());
                        // The filter change action runs before the reboot sequence starts.
                        RebootComputer(factory, controller);
                    }
                },
            };
        }

        private static void Execute(IAction action)
        {
            // A null action is skipped without error.
            if (action != null)
            {
                factory_.ExecuteAction(action);
            }
        }

        ///////////////
        /// \brief  Private method that checks if the current OS is Windows XP
        /// \return Returns true if the current OS is Windows XP, false otherwise.

        private static bool IsWindowsXP()
        {
            // Windows XP reports CurrentVersion 5.1 under this key. Any other value, or a key with
            // no values at all, gives false.
            RegistryKey local_key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", false);
            return (local_key.GetValueNames().Length > 0
                && local_key.GetValue("CurrentVersion").Equals("5.1"));
        }


        private static void RebootComputer(ActionFactoryInterface factory, ScriptletController controller)
        {
            // The controller is told first, the restart entry is written next, and only then is
            // the reboot action executed, so the entry exists before the machine goes down.
            controller.RequestReboot();
            RerunApplicationOnReboot();
            Execute(factory.CreateRebootComputer());
        }
        

        /// <summary>
        /// Built during type initialization, before factory_ below is assigned. Both read
        /// ActionFactoryManager.Get at that moment, so a later Set is not seen.
        /// </summary>
        static private Dictionary<string, ProgramDelegate> runnablePrograms_ = GetRunnablePrograms();
        static private ActionFactoryInterface factory_ = ActionFactoryManager.Get;

        static private log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(ProgramRunner));
    }
}
