/*
 * Builds a RunExternalToolAction for the update tool, whose install folder is read from the
 * registry. On 32-bit systems the resulting path is the command and the arguments are empty. On
 * other systems the command comes from bs.abs() and the path is passed as its argument.
 */
using System.Windows.Forms;
using log4net;
using meldanix.helpers.externalinterfaces;

namespace meldanix.controllers.actions.utility
{
internal class LaunchThinkVantageSystemUpdate : RunExternalToolAction
{
  public LaunchThinkVantageSystemUpdate()
    : base(GetCommand(), GetArgs())
  {
  }

  private static string GetCommand()
  {
    if (Is32Bit() == true)
      return GetTvsuPath();

    return meldanix.apps.diskutilityapp.bs.abs();
  }

  private static string GetArgs()
  {
    if (Is32Bit() == true)
      return "";

    return GetTvsuPath();
  }

  private static bool Is32Bit()
  {
    return (OperatingSystem.getCurrentOperatingSystem().getArchitecture().operatorEquals(OperatingSystemArchitecture.X86_32()));
  }

  /// <summary>
  /// When the registry value cannot be read, this returns an empty string, and the action is then
  /// built with an empty command or argument.
  /// </summary>
  private static string GetTvsuPath()
  {
    MeldanixStringReference reference = new MeldanixStringReference();
    if (WindowsSystem.getRegistryStringValue(meldanix.apps.diskutilityapp.bs.baf(), meldanix.apps.diskutilityapp.bs.bag(), reference) == false)
    {
      log_.Debug(meldanix.apps.diskutilityapp.bs.bah());
      return "";
    }

    string path = reference.toString();

    // The length test keeps path[path.Length-1] from indexing an empty string. Only a non-empty
    // path that lacks a trailing backslash gets qj() appended.
    if ((path.Length > 0) &&
        (path[path.Length-1] != '\\'))
      path = path + meldanix.apps.diskutilityapp.bs.qj();

    path = meldanix.apps.diskutilityapp.bs.qy() + path + meldanix.apps.diskutilityapp.bs.bai();

    log_.Debug(meldanix.apps.diskutilityapp.bs.baj() + path);

    return path;
  }

  private static ILog log_ = log4net.LogManager.GetLogger(typeof(LaunchThinkVantageSystemUpdate));

}
}
