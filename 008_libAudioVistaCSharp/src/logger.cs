using System;
using System.IO;
using Microsoft.Win32;


namespace libAudioVistaCSharp
{
    public class logger
    {
        /// <summary>
        /// Every exception is swallowed, so a log that can't be written never affects the audio
        /// checks.
        /// </summary>
        public static void WriteToLog(string LogPath, string Message)
        {
            try
            {
                string fullLogPath = getPelviMexInstallationDirectory();
                // No separator is inserted, so the directory value must end with one. If the key
                // is missing, the file name alone is a path relative to the current working
                // directory.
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
            // The key is opened writable, so callers without write access to HKLM throw here.
            // WriteToLog then writes no entry.
            pckey = pckey.OpenSubKey(@"SOFTWARE\\PC-Doctor\\PC-Doctor for Windows", true);
            if (pckey != null)
            {
                installDirectory = pckey.GetValue("ProgRoot").ToString();
            }
            return installDirectory;
        }
    }
}
