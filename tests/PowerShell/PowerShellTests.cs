using System;
using System.Linq;
using libPowerShell;
using Xunit;

namespace meldanix.tests.PowerShell
{
    // 006's engine jobs through 005 and the engine stand-in (stubs/asapicsharp), which enumerates
    // this machine; the memory device and its MemoryPattern test are always there.
    public class PowerShellTests
    {
        [Fact]
        public void EnumeratesDevicesAndRunsOneTest()
        {
            var ps = new MELVATOPowerShell();
            Assert.True(ps.startEngine(Environment.CurrentDirectory));
            try
            {
                Assert.True(ps.enumerateDevices());
                uint count = ps.getDeviceCount();
                var names = Enumerable.Range(0, (int)count).Select(i => ps.getDeviceName((uint)i)).ToList();
                Assert.Contains("System Memory", names);
                Assert.Equal(string.Empty, ps.getDeviceName(count));

                Assert.True(ps.runTest("MemoryPattern", "memory"));
                Assert.Equal(1u, ps.getTestedDeviceCount());
                string line = ps.getTestResultString(0);
                Assert.Equal("test: memorypattern " + ps.getTestResult(0) + " on system memory", line.ToLower());
            }
            finally
            {
                ps.stopEngine();
            }
        }
    }

    // 006's troubleshooter launcher: a call that starts nothing reports false.
    public class TroubleshooterTests
    {
        [Fact]
        public void AudioWithAnUnknownVariantStartsNothingAndReportsFalse()
        {
            Assert.False(new MSTroubleshooter().launch("audio", "muted"));
        }
    }
}
