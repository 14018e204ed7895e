/*
 * Appends timestamped log entries to a file under a directory read from the registry value
 * ProgRoot, and swallows every error so logging never interrupts callers. Each entry is a
 * timestamp, a tab, the message, then two blank lines.
 */
using System;
using System.IO;
using Microsoft.Win32;


namespace libAudioVistaCSharp
{
    public class logger
    {
        public static void WriteToLog(string LogPath, string Message)
        {
            try
            {
                string fullLogPath = getPelviMexInstallationDirectory();
                // Plain concatenation with no separator added, so ProgRoot must end with a path
                // separator; without the key, the bare file name is used.
                fullLogPath+=LogPath;
                using (StreamWriter w = File.AppendText(fullLogPath))
                {
                    w.WriteLine(DateTime.Now + "\t" + Message);
                    w.WriteLine();
                    w.WriteLine();
                }
            }
            catch (Exception)
            {
            }
        }

        private static string getPelviMexInstallationDirectory()
        {
            string installDirectory = "";
            RegistryKey pckey;
            pckey = Registry.LocalMachine;
            // The key is opened read-only, so callers without write access to HKLM can still read
            // it, and closed after the read.
            pckey = pckey.OpenSubKey(@"SOFTWARE\\PC-Doctor\\PC-Doctor for Windows", false);
            if (pckey != null)
            {
                using (pckey)
                {
                    // A missing ProgRoot value makes GetValue return null and ToString throw,
                    // which WriteToLog's catch swallows.
                    installDirectory = pckey.GetValue("ProgRoot").ToString();
                }
            }
            return installDirectory;
        }
    }
}
