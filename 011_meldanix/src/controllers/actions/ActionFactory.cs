/*
 * Implements ActionFactoryInterface by building IAction objects for pages, external tools, system
 * changes and scripts, and runs them through the ActionManager taken from MainController. Most
 * creators construct a new action from their arguments. Others hand back a member of
 * ExternalToolsUtility or the result of a static call. A few creators can return null, and passing
 * such a result to ExecuteAction throws.
 */
using System;

using meldanix;
using meldanix.helpers.externalinterfaces;
using meldanix.controllers.actions.utility;
using meldanix.controllers.actions.systemmodification;
using meldanix.apps.testapp;
using meldanix.controllers.actions.pagenav;
using meldanix.models;
using meldanix.models.externaltools;
using meldanix.controllers.actions.testing;
using meldanix.models.script;
using asapi;

namespace meldanix.controllers.actions
{
    using meldanix.models.scriptlet;
  /// <summary>
  /// Generic Factory for creating actions.
  /// </summary>
  /// <exception cref="ApplicationException">
  /// If ExecuteAction is given a null action, you get an ApplicationException thrown.
  /// </exception>
  class ActionFactory : ActionFactoryInterface
  {
    /// <summary>
    /// Read once from MainController.Instance when the factory is constructed, so MainController
    /// must already expose its ActionManager by then; later changes to that property are not seen
    /// here.
    /// </summary>
    ActionManager manager_ = MainController.Instance.ActionManager;

    /// <summary>
    /// A null action throws ApplicationException before reaching the manager. A non-null action
    /// goes to ActionManager.Execute, which still does nothing when the action's CanExecute returns
    /// false.
    /// </summary>
    public void ExecuteAction(IAction action)
    {
      if (action != null)
      {
        manager_.Execute(action);
      }
      else
      {
        throw new System.ApplicationException("ExecuteAction: arguments for action were null");
      }
    }

    #region UTILITY Related

    public IAction CreateLaunchWebPage(string url)
    {
      return new LaunchWebPage(url);
    }

    public IAction CreateRunExternalToolAction(string name, string args)
    {
      return new RunExternalToolAction(name, args);
    }

    /// <summary>
    /// Creates an action which launches the local disk defragmentation wizard.
    /// </summary>
    public IAction CreateDiskDefragmentationGui()
    {
      // Hands back the action that ExternalToolsUtility exposes instead of constructing one here;
      // the other tool creators below follow the same pattern.
      return ExternalToolsUtility.DiskDefragmentationGui;
    }

    public IAction CreateLaunchThinkVantageSystemUpdate()
    {
      return new LaunchThinkVantageSystemUpdate();
    }

    public IAction CreateThinkVantageRescueAndRecovery(string path)
    {
      return new ThinkVantageRescueAndRecovery(path);
    }

    public IAction CreateMicrosoftSystemRestoreWizard()
    {
      return ExternalToolsUtility.MicrosoftSystemRestoreWizard;
    }

    public IAction CreateMicrosoftSystemRestoreControlPanel()
    {
      return ExternalToolsUtility.MicrosoftSystemRestoreControlPanel;
    }
    #endregion

    #region SYSTEM MODIFICATION RELATED

    /// <summary>
    /// The flag only selects SettingValue.On for true or SettingValue.Off for false, and the result
    /// delegate is passed through unchanged.
    /// </summary>
    public IAction CreateModifyUacSetting(bool on, ActionResultDelegate ard)
    {
      if (on)
      {
        return new ModifyUacSetting(ModifyUacSetting.SettingValue.On, ard);        
      }

      return new ModifyUacSetting(ModifyUacSetting.SettingValue.Off, ard);
    }

    public IAction CreateDeviceManager()
    {
      return ExternalToolsUtility.DEVICE_MANAGER;
    }
    public IAction CreateRemoveNetworkShare(string shareName)
    {
      return new RemoveNetworkShare(shareName);
    }

    public IAction CreateWindowsFirewall()
    {
      return ExternalToolsUtility.WINDOWS_FIREWALL;
    }

    public IAction CreateUserAccountControlPanel()
    {
      return ExternalToolsUtility.UserAccountControlPanel;
    }
    public IAction CreateEnumerateHardwareAction(bool showSplash, bool shouldReset)
    {
      // Hardware enumeration built here never limits itself to PCI devices; shouldReset true maps
      // to ScriptletReset.Yes and false to ScriptletReset.No.
      bool onlyPCIDevicesValue = false;
      return new EnumerateHardwareAction(showSplash, onlyPCIDevicesValue, 
                                                           shouldReset ? ScriptletReset.Yes : ScriptletReset.No);
    }

    public IAction CreateNetworkSharingCenter()
    {
      return ExternalToolsUtility.NETWORK_SHARING_CENTER;
    }

    public IAction CreateDiskCleanup()
    {
      return ExternalToolsUtility.DISK_CLEANUP;
    }
    #endregion

    /// <summary>
    /// Execute a generic scriptlet -- maintain state...
    /// </summary>
    public IAction CreateRunScriptAction(Script script, ExecuteOperationDelegate onComplete)
    {
      // The script is wrapped in a UIScriptContainer before it becomes a RunScriptAction.
      RunScriptAction action = new RunScriptAction(new UIScriptContainer(script));

      // OnScriptFinishedRunning is only assigned for a non-null callback, so passing null leaves
      // the action's own default in place instead of overwriting it with null.
      if (onComplete != null)
      {
        action.OnScriptFinishedRunning = onComplete;
      }

      return action;
    }


    public IAction CreateWindowsMediaPlayer()
    {
      return ExternalToolsUtility.WindowsMediaPlayer;
    }

    public IAction CreateWindowsMediaPlayerDvd()
    {
      return ExternalToolsUtility.WindowsMediaPlayerDvd;
    }

    public IAction CreateWindowsMediaPlayerAudio()
    {
      return ExternalToolsUtility.WindowsMediaPlayerAudio;
    }

    public IAction CreateWindowsUpdate()
    {
      return ExternalToolsUtility.WindowsUpdate;
    }

    public IAction CreateShowSolutionsLinkPage(string solutionName)
    {
      return new ShowSolutionsLinkPage(solutionName);
    }

    public IAction CreateShowTroubleshooterPage(string troubleshooterName)
    {
      return new ShowTroubleshooterPage(troubleshooterName);
    }

    public IAction CreateUpdateEvritraWarrantyInfoAction(Device d)
    {
      return new UpdateEvritraWarrantyInfoAction(d);
    }

    public IAction CreatePrintersAndFaxesFolder()
    {
      return ExternalToolsUtility.PrintersAndFaxesFolder;
    }

    public IAction CreateShowWindowOSHelp(string searchTerms)
    {
      return new ShowWindowsOSHelp(searchTerms);
    }

    public IAction CreateRunStartMenuLink(string path, string link)
    {
      return new RunStartMenuLink(path, link);
    }

    public IAction CreateShowHelpWindow()
    {
      return new ShowHelpWindow();
    }

    public IAction CreateUpdateScriptletsFromServer()
    {
      // Always returns null, so handing this result straight to ExecuteAction raises
      // ApplicationException.
      return null;
    }

    public IAction CreateSaveContentsToFile(Object c)
    {
      // The as-cast turns null or any object that is not a ScriptletController into a null return
      // instead of a cast exception.
      ScriptletController sc = c as ScriptletController;
      if (sc != null)
      {
        return new SaveContentsToFile(sc);
      }

      return null;
    }

    public IAction CreateShowScriptConfirmationPage(string scriptName)
    {
      // Only the script name is supplied; the two remaining constructor arguments are passed as
      // null.
      return new ShowScriptConfirmationPage(scriptName, null, null);
    }

    public IAction CreateShowApplicationSettingsPage()
    {
      return new ShowApplicationSettingsPage();
    }

    public IAction CreateShowDiskUtilityAppPage()
    {
      return new ShowDiskUtilityAppPage();
    }

    public IAction CreateShowAlertsPage(bool showAll)
    {
      return new ShowAlertsPage(showAll);
    }
    public IAction CreateShowSystemInformationPage()
    {
      return new ShowSystemInformationPage();
    }
    public IAction CreateShowScanHistoryReportPage()
    {
      return new ShowScanHistoryReportPage();
    }

    #region SPECIAL PAGES

    public IAction CreateShowNetworkAppPage()
    {
      return new ShowNetworkAppPage();
    }

    #endregion

    #region DiagnoseStates
    public IAction CreateShowHomePage()
    {
      return new ShowHomePage();
    }

    public IAction CreateShowHomePageAndClearState()
    {
      // Unlike CreateShowHomePage, the action comes from the static ShowHomePage.ResetRebootStatus
      // rather than a plain constructor.
      return ShowHomePage.ResetRebootStatus();
    }

    #endregion

    public IAction CreateShowPreviousPage()
    {
      // Returns a new ShowPreviousPage action; executing it runs through the same ActionManager
      // path as every other action.
      return new ShowPreviousPage();
    }

    public IAction CreateShowApplicationFromPreviousState()
    {
      return new ShowApplicationFromPreviousState();
    }

    public IAction CreateRebootComputer()
    {
      // Rebooting is another ExternalToolsUtility member, so it carries whatever configuration
      // that member holds.
      return ExternalToolsUtility.RebootComputer;
    }

    #region CUSTOMER FEEDBACK RELATED

    public IAction CreateChangeOpticalDriveFilters()
    {
      return new ChangeOpticalDriveFilters();
    }
    #endregion

  }
}
