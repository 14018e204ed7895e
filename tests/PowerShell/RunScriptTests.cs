using System;
using System.IO;
using System.Reflection;
using libPowerShell;
using Microsoft.Win32;
using Xunit;

namespace meldanix.tests.PowerShell
{
    // The engine stand-in has one device tree per process: this class runs alone, not beside
    // PowerShellTests.
    [CollectionDefinition("engine", DisableParallelization = true)]
    public class EngineCollection { }

    // 006's runTest(scriptName) reads the script from scripts\ below ProgRoot, which it takes from
    // its install-directory key under HKLM (Mono keeps HKLM in /etc/mono/registry).
    [Collection("engine")]
    public class RunScriptTests
    {
        // The key as the MELVATOPowerShell method that opens it names it (the ldstr that starts
        // with SOFTWARE); the test writes it with that same string, so Mono maps both alike.
        static string InstallKeyPath()
        {
            return KeyPaths.NamedIn(typeof(MELVATOPowerShell).GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        }

        [Fact]
        public void RunsTheSavedScriptBelowTheInstallDirectory()
        {
            string root = Path.Combine(Path.GetTempPath(), "progroot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "scripts"));
            File.WriteAllText(Path.Combine(root, "scripts", "mem.xml"), "<script><testset><Test key=MemoryPattern module=memory/></testset></script>");
            string keyPath = InstallKeyPath();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyPath)) key.SetValue("ProgRoot", root + @"\");
            var ps = new MELVATOPowerShell();
            try
            {
                Assert.True(ps.runTest("mem.xml"));
                Assert.Equal(1u, ps.getTestedDeviceCount());
                Assert.Equal("test: mem.xml " + ps.getTestResult(0) + " on system memory", ps.getTestResultString(0).ToLower());
            }
            finally
            {
                ps.stopEngine();
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath, true)) key.DeleteValue("ProgRoot");
                Directory.Delete(root, true);
            }
        }
    }
}
