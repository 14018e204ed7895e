/*
 * Starts an external program from a command, arguments, an optional working directory and an
 * optional wait flag. Execute first looks for a running process named SingleProcessName and, if
 * one exists, brings its main window forward instead of launching. Otherwise it starts a process
 * with no window and uses shell execution only when the command or the arguments are empty. The
 * exit is logged through the Exited event, and any start failure is shown in a message box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.helpers;

namespace meldanix.controllers.actions.utility
{
#region RunExternalToolAction
internal class RunExternalToolAction : IAction
{
  private string command;
  private string arguments;
  private string workingDirectory;
  private bool waitForExit;

  public string SingleProcessName
  {
    get
    {
      return this.singleProcessName;
    }
    set
    {
      this.singleProcessName = value;
    }
  }

  /// <summary>
  /// Splits one command line into program and arguments without expanding environment variables.
  /// Split with an empty separator array splits on white space, so "tool.exe /a /b" gives command
  /// "tool.exe" and arguments " /a /b", keeping the leading space. A command that starts with qy()
  /// instead ends at the next double quote after its first character.
  /// </summary>
  public RunExternalToolAction(string command)
  {
    singleProcessName = "";
    
    string commandTemp = command.Trim();
    
    if (command.StartsWith(meldanix.apps.diskutilityapp.bs.qy()))
    {
      this.command = command.Substring(0, command.IndexOf('"', 1) + 1);
      this.arguments = commandTemp.Remove(0, this.command.Length);
    }
    else
    {
      this.command = commandTemp.Split(new char[] { })[0];           
      this.arguments = commandTemp.Remove(0, this.command.Length);
    }
  }

  public RunExternalToolAction(string command, string args):this(command, args, null)
  {
  }

  string singleProcessName = "";  // This is the name of the process that, if found running, will set focus and bring it up
  
  /// <summary>
  /// Expands %VAR% references in the command and arguments. A null or empty working directory
  /// leaves the process in the default directory.
  /// </summary>
  public RunExternalToolAction(string command, string arguments, string changedirectory)
  {
    this.command = Environment.ExpandEnvironmentVariables(command);
    this.arguments = Environment.ExpandEnvironmentVariables(arguments);
    this.workingDirectory = changedirectory;    
  }


  public RunExternalToolAction(string command, string arguments, string changedirectory, bool exit)
  {
    this.command = Environment.ExpandEnvironmentVariables(command);
    this.arguments = Environment.ExpandEnvironmentVariables(arguments);
    this.workingDirectory = changedirectory;
    this.waitForExit = exit;
    
  }

  public void Execute()
  {
    if (singleProcessName != "")
    {
      // Only the first matching process gets focus, and the method then returns without launching
      // anything.
      Process[] processes = Process.GetProcessesByName(singleProcessName);
      foreach (Process proc in processes)
      {
        Win32Interop.SetForegroundWindow(proc.MainWindowHandle);
        return; // Let first one start
      }
    }
    
    // If we make it here, we didn't find the process name so launch it
    try
    {
      Process proc = new Process();

      ProcessStartInfo startInfo = new ProcessStartInfo(this.command, this.arguments);
      if (!string.IsNullOrEmpty(this.workingDirectory))
      {
        startInfo.WorkingDirectory = this.workingDirectory;
      }
      startInfo.CreateNoWindow = true;
      startInfo.UseShellExecute = false;

      if (this.command.Length == 0 || this.arguments.Length == 0)
      {
        startInfo.UseShellExecute = true;
      }
      
      proc.StartInfo = startInfo;
      // Exited only fires when EnableRaisingEvents is set; proc_Exited then logs the exit time and
      // code.
      proc.EnableRaisingEvents = true;
      proc.Exited += new EventHandler(this.proc_Exited);

      proc.Start();

      if (this.waitForExit == true)
      {
        // Blocks the calling thread until the process ends. This happens only when the
        // four-argument constructor was given true.
        proc.WaitForExit();
      }
    }
    catch (Exception exc)
    {
      MessageBox.Show
      (
        meldanix.apps.diskutilityapp.bs.bal() + this.command + meldanix.apps.diskutilityapp.bs.bam() + this.arguments + meldanix.apps.diskutilityapp.bs.ban() +
        exc.Message
      );
    }
  }

  static ILog LOG = log4net.LogManager.GetLogger(typeof(RunExternalToolAction));

  private void proc_Exited(object sender, EventArgs e)
  {
    Process proc = (Process)sender;
    LOG.Debug( proc.ExitTime + meldanix.apps.diskutilityapp.bs.ly() + proc.ExitCode);
  }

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
    get { return meldanix.apps.diskutilityapp.bs.bak(); }
  }
}
#endregion RunExternalToolAction
}
