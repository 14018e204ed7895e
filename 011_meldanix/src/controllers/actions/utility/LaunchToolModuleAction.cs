using System.Windows.Forms;
using asapi;
using log4net;
using MessageManager;
using meldanix.helpers.externalinterfaces;
using meldanix.controllers.actions;
using meldanix.helpers;

/// <summary>
/// This action is used with a menu item that lanches one of the toolmodules along the righthand
/// side of the UI.  An example is the the first application menu where the   
/// "Diagnose and fix hardware problems", etc launch tool modules.
/// </summary>

namespace meldanix.controllers.actions.utility
{
/// <summary>
/// Switches to an existing tool module by name through the item selector and starts nothing new.
/// The name must match one the item manager knows.
/// </summary>
internal class LaunchToolModuleAction : IAction
{
  private string toolModuleName = "";
   
  public LaunchToolModuleAction(string toolModuleName)
  {
    this.toolModuleName = toolModuleName;
  }

  public void Execute()
  {
    // Attempt to just switch to the already running tool module.
    ItemSelector.instance().AppSelector.ItemManager.SelectItemByName(toolModuleName);
  }  

  public bool CacheAction()
  {
    return false;
  }

  public string HeaderString
  {
    get { return ""; }
  }

  public bool CanExecute()
  {
    return true;
  }
}
}
