/*
 * Declares a factory that builds IAction objects for operating-system tools and control panels,
 * web and help pages, application pages, scripts and maintenance tasks, plus ExecuteAction to run
 * a built action. A caller picks a Create method, gets back an IAction, and then either passes it
 * to ExecuteAction or uses the IAction members directly. The interface holds no state of its own.
 * A few creators also take a callback, so a result or a completion can be handed back to the
 * caller.
 */
namespace meldanix.helpers.externalinterfaces
{
    public interface ActionFactoryInterface
    {
        // operations that require action objects
        void ExecuteAction(IAction action);

        IAction CreateLaunchWebPage(string url);
        IAction CreateRunExternalToolAction(string name, string args);
        IAction CreateDiskDefragmentationGui();
        IAction CreateLaunchThinkVantageSystemUpdate();
        IAction CreateThinkVantageRescueAndRecovery(string path);
        IAction CreateMicrosoftSystemRestoreWizard();
        IAction CreateMicrosoftSystemRestoreControlPanel();
        /// <summary>
        /// The result reaches the ActionResultDelegate as an untyped object, so the caller and the
        /// implementation must agree on its runtime type.
        /// </summary>
        IAction CreateModifyUacSetting(bool on, ActionResultDelegate ard);
        IAction CreateDeviceManager();
        IAction CreateRemoveNetworkShare(string shareName);
        IAction CreateWindowsFirewall();
        IAction CreateUserAccountControlPanel();
        IAction CreateEnumerateHardwareAction(bool showSplash, bool shouldReset);
        IAction CreateNetworkSharingCenter();
        IAction CreateDiskCleanup();
        IAction CreateUpdateEvritraWarrantyInfoAction(asapi.Device d);
        IAction CreatePrintersAndFaxesFolder();
        IAction CreateShowWindowOSHelp(string searchTerms);
        IAction CreateRunStartMenuLink(string path, string link);
        IAction CreateShowHelpWindow();
        IAction CreateUpdateScriptletsFromServer();
        /// <summary>
        /// The controller is typed as object, so the implementation has to cast it; this signature
        /// does not fix the expected type.
        /// </summary>
        IAction CreateSaveContentsToFile(object controller);
        /// <summary>
        /// onFinished is a parameterless ExecuteOperationDelegate, so it signals completion only
        /// and carries no result.
        /// </summary>
        IAction CreateRunScriptAction(asapi.Script script, ExecuteOperationDelegate onFinished);
        IAction CreateWindowsMediaPlayer();
        IAction CreateWindowsMediaPlayerDvd();
        IAction CreateWindowsMediaPlayerAudio();
        IAction CreateWindowsUpdate();
        IAction CreateShowSolutionsLinkPage(string solutionName);
        IAction CreateShowTroubleshooterPage(string troubleshooterName);
        IAction CreateShowScriptConfirmationPage(string scriptName);
        IAction CreateShowApplicationSettingsPage();
        IAction CreateShowDiskUtilityAppPage();
        IAction CreateShowAlertsPage(bool showAll);
        IAction CreateShowSystemInformationPage();
        IAction CreateShowScanHistoryReportPage();
        IAction CreateShowNetworkAppPage();
        IAction CreateShowHomePage();
        IAction CreateShowHomePageAndClearState();
        IAction CreateShowPreviousPage();
        IAction CreateShowApplicationFromPreviousState();
        IAction CreateChangeOpticalDriveFilters();
        IAction CreateRebootComputer();
    }
}
