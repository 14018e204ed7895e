namespace meldanix
{
    /// <summary>
    /// Constants that the views read as DiskUtilityAppImages.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class DiskUtilityAppImages
    {
        public const string DATA_MIGRATION_32PX = "DATA_MIGRATION_32PX";
        public const string DEVICE_ENTIRE_ICON = "DEVICE_ENTIRE_ICON";
        public const string DIAGNOSTIC_TEST_16PX = "DIAGNOSTIC_TEST_16PX";
        public const string SURFACE_SCAN_16PX = "SURFACE_SCAN_16PX";
    }
}
