namespace meldanix.views.custom.controls {
    /// <summary>
    /// The launch types BuildLaunchCommand puts before the command; each is its own name.
    /// </summary>
    public partial class LaunchTypeHelper {
        private const string EXE_TEST_TYPE = "EXE_TEST_TYPE";
        private const string COM_TEST_TYPE = "COM_TEST_TYPE";
    }
}
