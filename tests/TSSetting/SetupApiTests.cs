using libSetupAPICSharp;
using Xunit;

namespace meldanix.tests.TSSetting
{
    // 004_libSetupAPICSharp (used by 007): enumerateDevices over this machine's devices, through
    // setupapi.dll as libSetupAPICSharp.dll.config maps it.
    public class SetupApiTests
    {
        [Fact]
        public void EnumerateDevicesRunsToItsEnd()
        {
            new SetupAPICSharp().enumerateDevices();
        }
    }
}
