using libSetupAPICSharp;

namespace TSSettingApp
{
    /// <summary>
    /// The settings program's access to the device list, through 004's SetupAPICSharp.
    /// </summary>
    public class MELDANIXSetupAPIWrapper
    {
        private readonly SetupAPICSharp _setupAPI = new SetupAPICSharp();

        public void enumerateDevices()
        {
            _setupAPI.enumerateDevices();
        }
    }
}
