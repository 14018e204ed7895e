/*
 * Starts another copy of an application through the ActionManager as a RunExternalToolAction,
 * passing the azz() arguments in both modes. The default UseCurrentPath mode relaunches the
 * running executable. UseRegistrySettings builds the target from an install folder and a file name
 * read from the registry, and also uses that folder as the working directory.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.controllers.actions;
using meldanix.helpers;

/// <summary>
/// This action launches the user interface running on a different, seperate '.exe'.
/// </summary>

namespace meldanix.controllers.actions.utility
{
internal class LaunchUINoMultipleInstanceCheckAction : IAction
{

  private LaunchConfiguration launchConfigType = LaunchConfiguration.UseCurrentPath;

  public enum LaunchConfiguration
  {
    UseRegistrySettings,
    UseCurrentPath
  }

  public LaunchUINoMultipleInstanceCheckAction()
  {
  }

  public LaunchUINoMultipleInstanceCheckAction(LaunchConfiguration configType)
  {
    this.launchConfigType = configType;
  }

  public void Execute()
  {
    if (this.launchConfigType == LaunchConfiguration.UseCurrentPath)
    {
      // Set the local command as the command that brought this instance up.
      MainController.Instance.ActionManager.Execute(new RunExternalToolAction(Application.ExecutablePath, meldanix.apps.diskutilityapp.bs.azz()));
    }
    else if (this.launchConfigType == LaunchConfiguration.UseRegistrySettings)
    {
      // Registry.GetValue returns the "" default when the value is absent and null when the key is
      // absent, so installPath may be null or empty.
      string installPath = (string)Registry.GetValue(meldanix.apps.diskutilityapp.bs.baa(), meldanix.apps.diskutilityapp.bs.nz(), "");
      string installFile = (string)Registry.GetValue(meldanix.apps.diskutilityapp.bs.baa(), meldanix.apps.diskutilityapp.bs.ny(), "");

      // Testing for null or empty first keeps the last-character index from failing. With an empty
      // folder, installFile alone becomes the command and no working directory is set.
      if (!string.IsNullOrEmpty(installPath) && installPath[installPath.Length - 1] != '\\')
      {
        installPath = installPath + meldanix.apps.diskutilityapp.bs.qj();
      }

      MainController.Instance.ActionManager.Execute(new RunExternalToolAction(installPath + installFile, meldanix.apps.diskutilityapp.bs.azz(), installPath));
    }
  }

  public bool CacheAction()
  {
    return false;
  }

  public string HeaderString
  {
    get { return meldanix.apps.diskutilityapp.bs.azy(); }
  }

  public bool CanExecute()
  {
    return true;
  }
}

}
