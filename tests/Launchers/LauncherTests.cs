using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace meldanix.tests.Launchers
{
    // 013_launchFeedback and 014_launchBrowser run as their users start them: mono <exe> [arg],
    // with SystemRoot pointing at a folder that holds (or lacks) the script they open.
    public class LauncherTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "launch-" + Guid.NewGuid().ToString("N"));
        string ArgsFile => Path.Combine(root, "args.txt");

        public void Dispose() { if (Directory.Exists(root)) Directory.Delete(root, true); }

        // An executable stand-in for the .jse script: it records the arguments it was started with.
        void MakeScript(string name)
        {
            string path = Path.Combine(root, "Help", "OEM", "scripts", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\necho \"$@\" > '" + ArgsFile + "'\n");
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
        }

        string Run(string exe, string arg)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + arg)
            { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["SystemRoot"] = root;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        string ScriptArguments()
        {
            for (int i = 0; i < 50 && !File.Exists(ArgsFile); i++) System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(100);
            return File.ReadAllText(ArgsFile).Trim();
        }

        [Theory]
        [InlineData("audio", "HPTS_Audio 1.0")]
        [InlineData("TOUCH", "HPTS_Touch 1.0")]
        [InlineData("other", "")]
        public void FeedbackScriptGetsTheArgumentSetOfItsChoice(string arg, string expectedStart)
        {
            MakeScript("launchFeedback.jse");
            string output = Run("launchFeedback.exe", arg);
            Assert.Contains("launchFeedback.jse", output);
            string args = ScriptArguments();
            Assert.StartsWith(expectedStart, args);
            Assert.Equal(expectedStart == "" ? 0 : 4, args.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        // The sound counters' key is the one that the launcher's Main names.
        static string CounterKeyPath()
        {
            var asm = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "launchFeedback.exe"));
            return KeyPaths.NamedIn(asm.GetType("launchFeedback.FeedbackLauncher").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static));
        }

        [Fact]
        public void FeedbackLauncherResetsTheSoundCounters()
        {
            MakeScript("launchFeedback.jse");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CounterKeyPath()))
            {
                key.SetValue("pcdrsound.pass", 3);
                key.SetValue("pcdrsound.runcount", 7);
            }
            Run("launchFeedback.exe", "audio");
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(CounterKeyPath()))
            {
                Assert.Equal(0, key.GetValue("pcdrsound.pass"));
                Assert.Equal(0, key.GetValue("pcdrsound.runcount"));
            }
        }

        [Theory]
        [InlineData("launchFeedback.exe")]
        [InlineData("launchBrowser.exe")]
        public void MissingScriptIsReportedNotThrown(string exe)
        {
            Directory.CreateDirectory(root);
            string output = Run(exe, "touch");
            Assert.Contains("The Process.start exception:", output);
        }

        [Fact]
        public void BrowserLauncherOpensTheSoftwareAndDriversPage()
        {
            MakeScript("SoftwareAndDriversPage.jse");
            string output = Run("launchBrowser.exe", "");
            Assert.Contains("SoftwareAndDriversPage.jse", output);
            Assert.Equal("", ScriptArguments());
        }

        [Fact]
        public void WithoutSystemRootNothingIsLaunched()
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "launchBrowser.exe") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables.Remove("SystemRoot");
            using (var p = Process.Start(psi)) { Assert.Equal("", p.StandardOutput.ReadToEnd()); p.WaitForExit(); }
        }
    }
}
