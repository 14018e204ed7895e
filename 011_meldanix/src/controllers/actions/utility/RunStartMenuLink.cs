/*
 * Finds and starts a file in the Start Menu folders whose name matches one regular expression and
 * whose folder path matches another. Search walks the current user's Start Menu and then the
 * common one, sharing the best match between both, so the most recently written file wins. HasLink
 * and CanExecute report whether a match exists, and Execute searches again before starting it.
 * Each call therefore walks the folders afresh and sees any files added or removed since the last
 * call.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Text.RegularExpressions;

using log4net;

using meldanix.apps.diskutilityapp;
using meldanix.helpers;
using meldanix.helpers.externalinterfaces;

namespace meldanix.controllers.actions.utility
{
    using DateTime = System.DateTime;
public partial class RunStartMenuLink : IAction, StartMenuLink
{
  static ILog log_ = log4net.LogManager.GetLogger(typeof(RunStartMenuLink));

  public bool HasLink
  {
    get
    {
      string result = Search();
      return (result != null);
    }
  }  
  private Regex linkRegex_ = null;
  private Regex pathRegex_ = null;
  private Guid FOLDERID_CommonStartMenu;

  /// <summary>
  /// The strings become unanchored patterns, so a link pattern "Help" matches a file named "Online
  /// Help.lnk".
  /// </summary>
  public RunStartMenuLink(string path, string link)
  {
    FOLDERID_CommonStartMenu = new Guid(meldanix.apps.diskutilityapp.bs.azt());
    linkRegex_ = new Regex(link);
    pathRegex_ = new Regex(path);
  }

  public RunStartMenuLink(Regex path, Regex link)
  {
    FOLDERID_CommonStartMenu = new Guid(meldanix.apps.diskutilityapp.bs.azt());
    linkRegex_ = link;
    pathRegex_ = path;
  }

  private string Search()
  {
    string foundFile = null;

    Nullable<DateTime> latest;
    latest = null;

    // The user folder is searched first. SearchDirectory replaces a match only with a strictly
    // newer one, so a user file written at the same time as a common one is kept.
    string userPath = GetUserStartMenu();
    SearchDirectory(userPath, ref foundFile, ref latest);

    string commonPath = GetCommonStartMenu();
    SearchDirectory(commonPath, ref foundFile, ref latest);

    return foundFile;
  }

  /// <summary>
  /// Walks dir and its subfolders for files whose name matches the link expression and whose
  /// folder matches the path expression; the most recently written match is kept.
  /// </summary>
  private void SearchDirectory(string dir, ref string foundFile, ref Nullable<DateTime> latest)
  {
    if (string.IsNullOrEmpty(dir) || !System.IO.Directory.Exists(dir))
    {
      return;
    }
    foreach (string file in System.IO.Directory.GetFiles(dir, "*", System.IO.SearchOption.AllDirectories))
    {
      if (linkRegex_.IsMatch(GetFileName(file)) && pathRegex_.IsMatch(GetFilePath(file)))
      {
        DateTime written = System.IO.File.GetLastWriteTime(file);
        if (latest == null || written > latest.Value)
        {
          latest = written;
          foundFile = file;
        }
      }
    }
  }

  private void ExecuteLink()
  {
    log_.Debug(meldanix.apps.diskutilityapp.bs.azr() + linkRegex_ + meldanix.apps.diskutilityapp.bs.azs() + pathRegex_ + meldanix.apps.diskutilityapp.bs.mq());

    // Expects a match to exist, as CanExecute checks, because foundFile is otherwise null.
    string foundFile = Search();
 
    //Open a new process to have Windows launch the link discovered
    ProcessStartInfo processStartInfo = new ProcessStartInfo(foundFile);
    Process process = new Process();
    process.StartInfo = processStartInfo;
    process.Start();
  }

  private string GetUserStartMenu()
  {
    return Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
  }

  private string GetCommonStartMenu()
  {
    if (MainController.Instance.CustomizationManager.IsVista == true)
    {
      IntPtr pathA;

      // The shell allocates the returned string, so it is copied into a managed string and then
      // released with CoTaskMemFree.
      Win32Interop.SHGetKnownFolderPath(ref FOLDERID_CommonStartMenu, 0, 0, out pathA);
      string pathS = Marshal.PtrToStringUni(pathA);
      Win32Interop.CoTaskMemFree(pathA);

      return pathS;
    }
    else
    {
      //We are XP - sad, but true.

      string startmenu = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
      // mypath keeps its leading backslash, and basepath drops the last folder of the common
      // application data path. For example, "C:\A\Start Menu" and "C:\D\Application Data" give
      // "C:\D\Start Menu".
      string mypath = startmenu.Substring(startmenu.LastIndexOf('\\'));

      string appdata = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
      string basepath = appdata.Substring(0, appdata.LastIndexOf('\\'));

      return basepath + mypath;
    }
  }

  #region GetFilename (filename from a path)
  string GetFileName(string path)
  {
      // For "C:\X\a.lnk" the pieces are "C:", "X" and "a.lnk", and the last one is returned.
      string[] pathPieces = path.Split(new char[] { '\\' });
      if (pathPieces.Length > 0)
      {
          return pathPieces[pathPieces.Length - 1];
      }
      return "";
  }
  #endregion

  #region GetFilePath (all but the filename of the path passed in)
  string GetFilePath(string path)
  {
      string[] pathPieces = path.Split(new char[] { '\\' });
      if (pathPieces.Length > 0)
      {
          System.Text.StringBuilder pathname = new System.Text.StringBuilder();
          // Every piece but the last is followed by qj(), so the result ends with that string
          // rather than with the file name.
          for (int i = 0; i < pathPieces.Length-1; i++)
          {
              pathname.Append(pathPieces[i]);
              pathname.Append(meldanix.apps.diskutilityapp.bs.qj());
          }
          return pathname.ToString();
      }
      return "";
  }
  #endregion

  void IAction.Execute()
  {
    ExecuteLink();
  }

  bool IAction.CacheAction()
  {
    return false;
  }

  string IAction.HeaderString
  {
    get { return meldanix.apps.diskutilityapp.bs.azo(); }
  } 

  bool IAction.CanExecute()
  {
    string result = Search();
    return (result != null) && 
           (result.Length > 0);
  }
}
}
