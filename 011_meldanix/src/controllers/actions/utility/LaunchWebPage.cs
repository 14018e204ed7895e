/*
 * Opens a URL by handing it straight to Process.Start. If that throws, it starts a program under
 * the Program Files folder with the URL as its argument instead. If both attempts throw, a message
 * box names the URL, so no exception leaves Execute.
 */
using System;
using System.Diagnostics;
using meldanix.apps.diskutilityapp;
using meldanix.controllers.actions;
using log4net;
using meldanix.helpers.externalinterfaces;

namespace meldanix.controllers.actions.utility
{
internal class LaunchWebPage : IAction
{
  public LaunchWebPage(string url)
  {
    this.url_ = url;
  }

  private string url_;

  public void Execute()
  {
    bool Launched = false;
    try
    {
      Process.Start(this.url_);
      Launched = true;
    }
    catch
    {
      Launched = false;
    }

    if (Launched == false)
    {
      try
      {
        // The folder path and azv() are joined with no separator added between them.
        string path = Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
        path = path + meldanix.apps.diskutilityapp.bs.azv();
        Process.Start(path, url_);
        Launched = true;
      }
      catch
      {
        Launched = false;
      }
    }

    if (Launched == false)
    {
      System.Windows.Forms.MessageBox.Show(meldanix.apps.diskutilityapp.bs.azw() + url_ +  meldanix.apps.diskutilityapp.bs.azx());         
    }
    
  }

  static ILog LOG = log4net.LogManager.GetLogger(typeof(LaunchWebPage));

  public bool CanExecute()
  {
    return true;
  }

  public bool CacheAction()
  {
    return false;
  }

  public string HeaderString
  {
    get { return meldanix.apps.diskutilityapp.bs.azu(); }
  } 
}
}
