/*
 * Starts the program as a single-instance Windows Forms application. Main records a lone argument
 * in AppCurr. App then applies an optional UI culture taken from the arguments and creates
 * MainWindow with those arguments.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using System.Collections.Generic;

namespace TSSettingApp
{
    public class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main( String[] commandLine)
        {
            // Only a single argument is recorded; with none or several, AppCurr keeps its
            // defaults.
            if (commandLine.Length == 1)
            {
                AppCurr.CommandLine = commandLine[0];
                AppCurr.ArgumentCount = 1;
            }

            // Any exception from startup or the run loop is caught and dropped, so the process
            // exits without a message.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                App app = new App(commandLine);
                app.Run(commandLine);
            }
            catch (Exception)
            {
            }
        }
    }

    class App : WindowsFormsApplicationBase
    {
        private string[] _commandLines;
        public App(string[] commandLine)
        {
            IsSingleInstance = true;
            EnableVisualStyles = true;
            ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterAllFormsClose;

            if (commandLine.Length > 0)
            {
                _commandLines = new string[commandLine.Length];
                commandLine.CopyTo(_commandLines, 0);
                // For arguments such as "region de-DE", the second argument names the UI culture.
                // The first is matched case-insensitively.
                if (_commandLines.Length > 1 && _commandLines[0].ToLowerInvariant() =="region" && !string.IsNullOrEmpty(_commandLines[1]))
                {
                    try
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_commandLines[1]);
                    }
                    catch (ArgumentException)
                    {
                        // A culture name that .NET rejects throws ArgumentException, so the UI
                        // falls back to EN.
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("EN");
                    }
                }
            }
        }

        protected override void OnCreateMainForm()
        {
            // _commandLines stays null when no arguments were given, and MainWindow then receives
            // that null.
            MainForm = new MainWindow(_commandLines);
        }

        protected override void OnStartupNextInstance(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs eventArgs)
        {
            base.OnStartupNextInstance(eventArgs);
        }
    }
}
