/*
 * Runs named external programs and system actions on behalf of scripts. RunProgram normalizes the
 * requested name, looks it up in a static table of delegates and calls the match with the argument
 * string and the calling ScriptletController. Most delegates build an IAction through the shared
 * action factory and hand it to Execute, which drops null actions. A few call the controller, the
 * scriptlet loader or the localization storage directly. The factory is read from
 * ActionFactoryManager during static initialization, so it must be set before the class is first
 * used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using meldanix.models.scriptlet.controller;
using meldanix.models.scriptlet.loader;
using log4net;
using meldanix.helpers.externalinterfaces;
using Microsoft.Win32;
using System.IO;
using meldanix.models.scriptlet.external;
using meldanix.application;

namespace meldanix.models.scriptlet.actions
{
   class ProgramRunner
   {
      /// <summary>
      /// Every entry receives the raw argument string and the controller; entries that need neither
      /// simply ignore them.
      /// </summary>
      public delegate void ProgramDelegate( string args, ScriptletController controller );

      /// <summary>
      /// Static initializers run in textual order, so this table is built before factory_ is
      /// assigned. That works because the delegates only reach factory_, through Execute, once
      /// initialization has finished.
      /// </summary>
      static Dictionary<string, ProgramDelegate> runnablePrograms_ = GetRunnablePrograms();
      private static ActionFactoryInterface factory_ = ActionFactoryManager.Get;
      private static ILog log_ = LogManager.GetLogger( typeof( ProgramRunner ) );

      /// <summary>
      /// ReloadScriptlets parses its argument as a Category name, ignoring case, and swallows any
      /// failure, so an unknown name does nothing. SetDisplayLanguage changes the language, then
      /// reloads each category the loader reports as complete, catching errors per category so one
      /// failure does not stop the rest. The RebootComputer and RestoreOpticalDriveFilterList
      /// entries both go through RebootComputer below; the latter first runs the optical drive
      /// filter action.
      /// </summary>
      private static Dictionary<string, ProgramDelegate> GetRunnablePrograms()
      {
         // The delegates capture this local rather than factory_, which has not been assigned yet
         // while this method runs.
         ActionFactoryInterface factory = ActionFactoryManager.Get;
         // Keys must match names after RunProgram's normalization, so none contains spaces or
         // slashes. ScreenSaver and WindowsUpdateSettings pass different control.exe arguments
         // when IsWindowsXP is true. WindowsMediaPlayer picks DVD or Audio mode for exactly those
         // args, otherwise the plain player. ModifyUACSetting disables only for "off" in any
         // letter case, and reports the Boolean outcome back to the controller. The entry reading
         // the RnRInstallPath property does nothing when that property is empty. PrinterProperties
         // turns null into empty and strips double quotes, so the name stays inside the quoted /n
         // argument.
         return new Dictionary<string,ProgramDelegate>
         {
            { "WebBrowser"                             , delegate( string url, ScriptletController controller ) { Execute( factory.CreateLaunchWebPage( url ) ); } },
            { "ScreenSaver"                            , delegate( string args, ScriptletController controller ) { if( IsWindowsXP() ) Execute( factory.CreateRunExternalToolAction( "%WINDIR%\\System32\\control.exe", "desk.cpl,@0,1" ) ); else Execute( factory.CreateRunExternalToolAction( "%WINDIR%\\System32\\control.exe", "desk.cpl,screensaver,@screensaver" ) ); } },
            { "WindowsUpdateSettings"                  , delegate( string args, ScriptletController controller ) { if( IsWindowsXP() ) Execute( factory.CreateRunExternalToolAction( "%WINDIR%\\System32\\control.exe", "sysdm.cpl,@0,5" ) ); else Execute( factory.CreateRunExternalToolAction( "%WINDIR%\\System32\\control.exe", "/name Microsoft.WindowsUpdate" ) ); } },
            { "HDDefrag"                               , delegate( string args, ScriptletController controller ) { Execute( factory.CreateDiskDefragmentationGui() ); } },
            { "ThinkVantageSystemUpdate"               , delegate( string args, ScriptletController controller ) { Execute( factory.CreateLaunchThinkVantageSystemUpdate() ); } },
            { "ThinkVantageRescueAndRecovery"          , delegate( string args, ScriptletController controller ) { string path = controller.GetFirstDeviceProperty( "Software", "RnRInstallPath", WaitForUnavailableProperties.No ); if( path != "" ) Execute( factory.CreateThinkVantageRescueAndRecovery( path ) ); } },
            { "WindowsMediaPlayer"                     , delegate( string args, ScriptletController controller ) { if( args == "DVD" ) Execute( factory.CreateWindowsMediaPlayerDvd() ); else if( args == "Audio" ) Execute( factory.CreateWindowsMediaPlayerAudio() ); else Execute( factory.CreateWindowsMediaPlayer() ); } },
            { "WindowsUpdate"                          , delegate( string args, ScriptletController controller ) { Execute( factory.CreateWindowsUpdate() ); } },
            { "MicrosoftSystemRestoreWizard"           , delegate( string args, ScriptletController controller ) { Execute( factory.CreateMicrosoftSystemRestoreWizard() ); } },
            { "MicrosoftSystemRestoreControlPanel"     , delegate( string args, ScriptletController controller ) { Execute( factory.CreateMicrosoftSystemRestoreControlPanel() ); } },
            { "ModifyUACSetting"                       , delegate( string onOff, ScriptletController controller ) { bool enabled = true; if( onOff.ToLower() == "off" ) { enabled = false; } Execute( factory.CreateModifyUacSetting( enabled, delegate( Object status ) { controller.ReportUacModificationComplete( (Boolean)status ); } ) ); } },
            { "DeviceManager"                          , delegate( string engineAlertIndex, ScriptletController controller )
                                                         {
                                                            // A non-empty argument is the index of an alert in
                                                            // the controller's disabled-device list and opens
                                                            // that device's property page. An empty argument
                                                            // opens Device Manager itself.
                                                            if( engineAlertIndex.Length > 0 )
                                                            {
                                                               // Any failure is swallowed and nothing opens.
                                                               // Examples are a non-numeric index rejected by
                                                               // Convert.ToInt32, or a negative index rejected by
                                                               // the list indexer.
                                                               try
                                                               {
                                                                  List<IAlert> disabledDeviceAlerts = controller.GetDisabledDeviceAlerts();
                                                                  int alertIndex = Convert.ToInt32( engineAlertIndex );
                                                                  // An index at or past the end of the list opens
                                                                  // nothing.
                                                                  if( alertIndex < disabledDeviceAlerts.Count )
                                                                  {
                                                                     IAlert alert = disabledDeviceAlerts[alertIndex];
                                                                     List<asapi.Tip> tipList = alert.Tips;
                                                                     foreach( asapi.Tip tip in tipList )
                                                                     {
                                                                        // Only the first tip of the property-page-launcher
                                                                        // type is used, and its extended text is passed to
                                                                        // rundll32 as the device ID.
                                                                        if( tip.type().operatorEquals( asapi.TipType.DEV_PROP_PAGE_LAUNCHER_TIP() ) )
                                                                        {
                                                                           string devString = tip.extended_text();
                                                                           Execute( factory.CreateRunExternalToolAction( "rundll32.exe", "devmgr.dll,DeviceProperties_RunDLL /DeviceID " + devString ) );
                                                                           break;
                                                                        }
                                                                     }
                                                                  }
                                                               }
                                                               catch( Exception )
                                                               {
                                                               }
                                                            }
                                                            else
                                                            {
                                                               Execute( factory.CreateDeviceManager() );
                                                            }
                                                         } },
            { "RemoveNetworkShare"                     , delegate( string shareName, ScriptletController controller ) { Execute( factory.CreateRemoveNetworkShare( shareName ) ); } },
            { "WindowsFirewallSettings"                , delegate( string args, ScriptletController controller ) { Execute( factory.CreateWindowsFirewall() ); } },
            { "UserAccountControlPanel"                , delegate( string args, ScriptletController controller ) { Execute( factory.CreateUserAccountControlPanel() ); } },
            { "RescanSysinfo"                          , delegate( string args, ScriptletController controller ) { Execute( factory.CreateEnumerateHardwareAction( true, true ) ); } },
            { "NetworkAndSharingCenter"                , delegate( string args, ScriptletController controller ) { Execute( factory.CreateNetworkSharingCenter() ); } },
            { "DiskCleanupWizard"                      , delegate( string args, ScriptletController controller ) { Execute( factory.CreateDiskCleanup() ); } },
            { "UpdateEvritraWarranty"                   , delegate( string args, ScriptletController controller ) { controller.RunEvritraWarrantyUpdate(); } },
            { "ReloadScriptlets"                       , delegate( string category, ScriptletController controller ) { try { Category cat = (Category)Enum.Parse( typeof( Category ), category, true ); ScriptletLoader.Instance.ReloadCategory( cat, delegate( List<ViewableScriptlet> lvs ) {} ); } catch( Exception ) {} } },
            { "PrintersAndFaxesFolder"                 , delegate( string args, ScriptletController controller ) { Execute( factory.CreatePrintersAndFaxesFolder() ); } },
            { "PrinterProperties"                      , delegate( string printerName, ScriptletController controller ) { Execute( factory.CreateRunExternalToolAction( "%WINDIR%\\System32\\RUNDLL32", "PRINTUI.DLL,PrintUIEntry /n\"" + ( printerName ?? "" ).Replace( "\"", "" ) + "\" /p" ) ); } },
            { "HelpAndSupport"                         , delegate( string searchTerms, ScriptletController controller ) { Execute( factory.CreateShowWindowOSHelp( searchTerms ) ); } },
            { "FromStartMenu"                          , delegate( string appName, ScriptletController controller ) 
{ 
    // Args take the form "folder/app". RunProgram strips slashes only from the program name, so
    // they survive here.
    string[] appStrings = appName.Split( '/' ); 
    
    // For example, "Tools/Editor" passes ("Tools", "Editor"), while "Editor" or "Editor/" passes
    // an empty folder with "Editor". Any segments after the second are ignored.
    if( appStrings.Length == 1 || appStrings[1].Length == 0 ) 
    {
        Execute( factory.CreateRunStartMenuLink( "", appStrings[0] ) ); 
    }
    else
    {
        Execute( factory.CreateRunStartMenuLink( appStrings[0], appStrings[1] ) ); 
    }

} },
            { "ProtectNetworkShare"                    , delegate( string args, ScriptletController controller ) { Execute( factory.CreateRunExternalToolAction( "explorer.exe", "\\\\" + System.Environment.MachineName ) ); } },
            { "SetDisplayLanguage"                     , delegate( string lang, ScriptletController controller ) { log_.Warn( "RunProgram(SetDisplayLanguage) setting language to " + lang ); external.LocalizationStorage.Get.ChangeLanguage( lang ); foreach( Category cat in Enum.GetValues( typeof( Category ) ) ) { try { ScriptletLoader loader = ScriptletLoader.Instance; if( loader.IsCategoryComplete( cat ) ) { loader.ReloadCategory( cat, delegate( List<ViewableScriptlet> lvs ) {} ); } } catch( Exception ) {} } log_.Debug( "RunSetDisplayLanguage has set the language to \"" + asapi.asapicsharp.locale().language() + "\"." ); } },
            { "ApplicationHelp"                        , delegate( string args, ScriptletController controller ) { Execute( factory.CreateShowHelpWindow() ); } },
            { "UpdateScriptletsFromServer"             , delegate( string args, ScriptletController controller ) { Execute( factory.CreateUpdateScriptletsFromServer() ); } },
            { "SaveContentsToFile"                     , delegate( string args, ScriptletController controller ) { Execute( factory.CreateSaveContentsToFile( controller ) ); } },
            { "RebootComputer"                         , delegate( string args, ScriptletController controller ) { RebootComputer(factory, controller); } },
            { "RestoreOpticalDriveFilterList"         , delegate( string args, ScriptletController controller ) { Execute( factory.CreateChangeOpticalDriveFilters() ); RebootComputer(factory, controller); } }
         };
      }

      /// <summary>
      /// Reads the CurrentVersion value under HKLM's Windows NT CurrentVersion key and compares it
      /// to the string "5.1". The value-count check skips the comparison when the key holds no
      /// values.
      /// </summary>
      private static bool IsWindowsXP()
      {
         RegistryKey key = Registry.LocalMachine.OpenSubKey( "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion" , false );
         return key.GetValueNames().Length > 0 && key.GetValue( "CurrentVersion" ).Equals( "5.1" );
      }

      /// <summary>
      /// The controller is told about the reboot and the RunOnce entry is written before the reboot
      /// action runs, so both happen before the machine begins to restart.
      /// </summary>
      private static void RebootComputer( ActionFactoryInterface factory, ScriptletController controller )
      {
         controller.RequestReboot();
         RerunApplicationOnReboot();
         Execute( factory.CreateRebootComputer() ); 
      }

      /// <summary>
      /// Windows runs each RunOnce command once at the next logon and then removes it, so the
      /// application starts one more time after the reboot.
      /// </summary>
      private static void RerunApplicationOnReboot() 
      {   
          RegistryKey key = Registry.CurrentUser.OpenSubKey( @"Software\Microsoft\Windows\CurrentVersion\RunOnce", true );
          string exeName = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";
          // GetFullPath resolves the bare file name against the current working directory, so the
          // stored path points into that directory.
          string path = Path.GetFullPath(exeName);

          // If the RunOnce key cannot be opened, nothing is written and the reboot still proceeds.
          if ( key != null ) 
          {
             key.SetValue( "com.pelvimex.Restart PelviMex" , path );
             key.Close();
          }
      }   

      private static void Execute( IAction action )
      {
         // A null action from the factory is skipped without error.
         if( action != null ) 
         { 
            factory_.ExecuteAction( action ); 
         }
      }

      // RunProgram( name, args ), name = name of program, args are any command to send to the program
      public static string RunProgram( string name, string args, ScriptletController controller )
      {
         log_.Debug( "ProgramRunner.RunProgram( " + name + ", " + args + " )" );
         ProgramDelegate pd;
         // Spaces, encoded %20 and slashes are removed, so "Windows Update", "Windows%20Update"
         // and "Windows/Update" all resolve to WindowsUpdate. The lookup itself is still
         // case-sensitive.
         string programName = name.Replace( " ", "" ).Replace( "%20", "" ).Replace( "/", "" );
         if( runnablePrograms_.TryGetValue( programName, out pd ) ) // take name and see if it can map to a lambda.  If it can, give us that lambda.
         {
            // Exceptions from a delegate that does not catch its own propagate to the caller
            // instead of becoming an error string.
            pd( args, controller );
            return ""; // returning "" for new script engine.  nothing is a success, non-empty is an error string.
         }

         log_.Error( "Could not execute runProgram( " + name + ", " + args + " )" );
         return "Unknown Program"; // non-empty is an error string for the new script engine.
      }
   }
}
