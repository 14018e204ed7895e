using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace launchFeedback
{
    class FeedbackLauncher
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Process cmdProcess = new Process();
            string windowsDir;                 // to save the Windows directory
            string scriptPath = "";            // to save the targeted file location

            // Find out which directory OS uses for the feedback window
            windowsDir = Environment.GetEnvironmentVariable("SystemRoot");
            // Without SystemRoot no script path exists, so nothing is reset or launched.
            if (string.IsNullOrEmpty(windowsDir))          // didn't find the variable
            {
                return;
            }

            // Make the right path
            scriptPath = windowsDir + @"\Help\OEM\scripts\launchFeedback.jse";

            // Display the link into COnsole window
            Console.WriteLine("The feedback link: " + scriptPath);

            // Launch the feedback script and pass the test name and version as parameters
            cmdProcess.StartInfo.FileName = scriptPath;

            // The script's arguments
            string scriptArguments = "";

            // Check if the parameter is empty
            if (args.Length > 0)
            {
                // Turn all the letter in Lower Case
                string strlowCase = args[0];
                strlowCase = strlowCase.ToLower();

                // Set the names
                if (strlowCase == "audio")
                {
                    // The spaces split this into separate script arguments.
                    scriptArguments = "HPTS_Audio 1.0 pcdoctor 6.0";
                }
                else if (strlowCase == "touch")
                {
                    scriptArguments = "HPTS_Touch 1.0 pcdoctor 6.0";
                }
            }

            // With no argument or an unrecognized one, this stays empty and the script runs
            // without parameters.
            cmdProcess.StartInfo.Arguments = scriptArguments;

            // Reset the sound test counters in the registry
            try
            {
                RegistryKey pcdrKey = Registry.LocalMachine;
                pcdrKey = pcdrKey.OpenSubKey(@"SOFTWARE\\PC-Doctor\\PC-Doctor for Windows", true);
                if(pcdrKey != null)
                {
                    // Integer values are stored as DWORDs.
                    pcdrKey.SetValue("pcdrsound.pass", 0);
                    pcdrKey.SetValue("pcdrsound.runcount", 0);
                }
            }
            catch (Exception exSetKey)
            {
                Console.WriteLine("Registry.localMachine.OpenSubKey exception: " + exSetKey.Message);
                // A failed counter reset ends the program here, so the feedback script never
                // starts unless the registry write succeeds or the key is absent.
                return;
            }
            
            // Exec the launch feedback cscript file..
            try
            {
                // A .jse file is not an executable; this start relies on the shell opening it by
                // file association, which is the .NET Framework default.
                cmdProcess.Start();   // pass to the external program
            }
            catch (Exception exStart)
            {
                Console.WriteLine("The Process.start exception: " + exStart.Message);
            }
        } // Main End
    }
}
