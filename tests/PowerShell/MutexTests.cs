using libPowerShell;
using Xunit;

namespace meldanix.tests.PowerShell
{
    // 006's single-instance check through the kernel32 stand-in (stubs/kernel32): the first call
    // claims the mutex name for this test process, the second finds it claimed.
    public class MutexTests
    {
        [Fact]
        public void IsRunningIsFalseFirstThenTrue()
        {
            Assert.False(new win32Wrapper().isRunning());
            Assert.True(new win32Wrapper().isRunning());
        }
    }
}
