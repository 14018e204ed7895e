/*
 * Builds the path of a script in the Help\OEM\scripts folder under the SystemRoot directory,
 * prints it and starts it as a process.
 */
using System;
using System.Diagnostics;

namespace launchBrowser
{
  internal class WindowsIE
  {
    static void Main(string[] args)
    {
      Process proc = new System.Diagnostics.Process();
      string windowsDir;
      string startupLink = "";
      windowsDir = Environment.GetEnvironmentVariable("SystemRoot");
      // With SystemRoot unset or empty, the program exits quietly without printing anything.
      if (string.IsNullOrEmpty(windowsDir)) return;

      startupLink = windowsDir + "\\Help\\OEM\\scripts\\SoftwareAndDriversPage.jse";
      Console.WriteLine("The update driver link: " + startupLink);
      proc.StartInfo.FileName = startupLink;

      try
      {
        proc.Start();
      }
      catch (Exception exception)
      {
        // A failure to start is only printed, not rethrown, so the program still ends normally.
        Console.WriteLine("The Process.start exception: " +
            exception.Message);
      }
    }
  }
}
