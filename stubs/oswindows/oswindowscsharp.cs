// Stand-in for the binding of the native Windows helper library (oswindowscsharp), which is
// outside code and not in the commit. It is a stand-in, not that binding: only the member that
// 011's ShowWindowsOSHelp calls. LaunchVistaHelp starts the Windows help pane searching for the
// words; where there is no help pane (this machine) the start fails and is logged.
using System;
using System.Diagnostics;

namespace meldanix
{
    public static class oswindowscsharp
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(oswindowscsharp));

        public static void LaunchVistaHelp(string searchString)
        {
            try
            {
                Process.Start("HelpPane.exe", "/search \"" + searchString + "\"");
            }
            catch (Exception e)
            {
                LOG.Error("Could not start the Windows help pane: " + e.Message);
            }
        }
    }
}
