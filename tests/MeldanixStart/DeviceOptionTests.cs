using meldanix.models.properties;
using meldanix.models.properties.commandline;
using Xunit;

namespace meldanix.tests.MeldanixStart
{
    // The HAS device option: InitializeCommandLineManager registers it under
    // Localization.CMD_DEVICE_ALTERNATE / CMD_DEVICE, ShowHomePage and DeviceLandingPage look it
    // up by disutil.hasCommandLine. Both holders are internal, so their constants are read from
    // the program.
    public class DeviceOptionTests
    {
        static string Const(string type, string name)
        {
            return (string)typeof(CommandLineManager).Assembly.GetType(type).GetField(name).GetRawConstantValue();
        }

        [Fact]
        public void HomePageFindsTheRegisteredDeviceOption()
        {
            var manager = new CommandLineManager();
            var device = new CommandLineOption(Const("meldanix.models.properties.Localization", "CMD_DEVICE_ALTERNATE"),
                Const("meldanix.models.properties.Localization", "CMD_DEVICE"), "device capability");
            device.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            manager.AddOptionToSpecifications(device);

            manager.InitializeArguments(new[] { "-d", "sata" });

            Assert.Equal("sata", manager.GetGivenOptionFromString(Const("meldanix.apps.diskutilityapp.disutil", "hasCommandLine"))?.Argument);
        }
    }
}
