using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace meldanix.tests.Disable
{
    // 001_Disable runs as its callers start it: mono Disable.exe [option], against the touch service
    // stand-in, whose change notifications the program follows.
    public class DisableTests
    {
        static string Run(string arg)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Disable.exe") + "\" " + arg)
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void EnableIsSentAndReportedBackAsEnabled()
        {
            string output = Run("-enable");
            Assert.Contains("The call to enable was successfull!", output);
            Assert.Contains("Could not perform the enable operation as the mouse is already enabled!", output);
        }

        [Fact]
        public void DisableIsSentAndReportedBackAsDisabled()
        {
            string output = Run("-disable");
            Assert.Contains("The call to disable was successfull!", output);
            Assert.Contains("Could not perform the disable operation as the mouse is already disabled!", output);
        }

        // Options are case-insensitive and only the last character picks the mode.
        [Fact]
        public void SetModeSendsTheModeOfTheLastDigit()
        {
            string output = Run("-SetMode12");
            Assert.Contains("The call to doMode was successfull!", output);
            Assert.Contains("setting the mode to 2", output);
        }

        [Fact]
        public void NonDigitModeIsCaughtAndPrinted()
        {
            string output = Run("-setmodeX");
            Assert.Contains("System.FormatException", output);
            Assert.Contains("The application throwed an exception", output);
            Assert.DoesNotContain("doMode", output);
        }

        [Fact]
        public void WithoutArgumentsOnlyTheUsageIsPrinted()
        {
            Assert.Equal("The parameter was not passed to the application!\nOptions: Disable.exe -enable or Disable.exe -disable\n", Run(""));
        }
    }
}
