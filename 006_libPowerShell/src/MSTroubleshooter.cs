/*
 * Builds paths from the SystemRoot environment variable and starts processes. One launch overload
 * starts any given file name. The other always runs msdt: with a fixed audio diagnostic id and
 * context when the name is "audio" and the variant is "playing" or "recording", or with a
 * troubleshooting pack path under SystemRoot for any other name. An empty SystemRoot yields empty
 * paths, and then a pack launch returns false.
 */
using System;

using Microsoft.Win32;


namespace libPowerShell
{
    //msdt for windows 7

    public class MSTroubleshooter
    {
        /// <summary>
        /// With SystemRoot C:\Windows and pack Foo, the result is
        /// C:\Windows\diagnostics\system\Foo, which is also printed to the console.
        /// </summary>
        public string getTroubleshootingPackPath(string packName)
        {
            string windowsDir;
            string troubleshootingPackPath = "";
            
            windowsDir = (Environment.GetEnvironmentVariable("SystemRoot"));
            
            if (windowsDir.Length == 0)
            {
                return troubleshootingPackPath;
            }

            troubleshootingPackPath = windowsDir + @"\diagnostics\system\" + packName;
            
            System.Console.WriteLine("The troubleshooting pack directory : " + troubleshootingPackPath);

            return troubleshootingPackPath;
        }

        
        /// <summary>
        /// Returns the launchFeedback.jse path under help\oem\scripts in SystemRoot, or an empty
        /// string when SystemRoot is empty.
        /// </summary>
        public string getHPFeedbackLink()
        {
            string feedbackLink = "";
            string windowsDir = (Environment.GetEnvironmentVariable("SystemRoot"));

            if (windowsDir.Length == 0)
            {
                return feedbackLink;
            }

            feedbackLink = windowsDir + @"\help\oem\scripts\launchFeedback.jse";
            System.Console.WriteLine("The IXVEVO Feedback link : " + feedbackLink);
            
            return feedbackLink;
        }


        /// <summary>
        /// Starts the name as given and returns the result of Process.Start.
        /// </summary>
        public bool launch(string name)
        {
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            
            proc.StartInfo.FileName = name;
            return proc.Start();
        
        }

        public bool launch(string name, string variant)
        {
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            
            proc.StartInfo.FileName = "msdt";

            // Name and variant are compared case-insensitively, so "Audio" with "Playing" matches.
            // An audio name with an empty or unrecognised variant returns false without starting
            // anything.
            if (name.ToLower().CompareTo("audio") == 0)
            {
                if (variant.Length == 0)
                {
                    return false;
                }

                if (variant.ToLower().CompareTo("playing") == 0)
                {
                    proc.StartInfo.Arguments = "-id AudioPlaybackDiagnostic -context {EA42B1D2-A177-404C-93EE-C39EC291AD78}";
                    return proc.Start();
                }

                else if (variant.ToLower().CompareTo("recording") == 0)
                {
                    proc.StartInfo.Arguments = "-id AudioRecordingDiagnostic  -context {EA42B1D2-A177-404C-93EE-C39EC291AD78}";
                    return proc.Start();
                }

            }

            else
            {
                string troubleshootingPath = getTroubleshootingPackPath(name);

                if (troubleshootingPath.Length > 0)
                {
                    // Double quotes are removed before the path is wrapped in quotes, so it stays
                    // one quoted argument; -elevated yes is passed to msdt as well.
                    string argumentsPath = "-path \"" + troubleshootingPath.Replace("\"", string.Empty) + "\" -elevated yes";

                    proc.StartInfo.Arguments = argumentsPath;
                    return proc.Start();
                }
            }
          
            return false;
          
        }
        
    } //class
} //namespace
