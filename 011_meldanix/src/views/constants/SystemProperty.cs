namespace meldanix
{
    /// <summary>
    /// Keys of the system device's properties that the views read as SystemProperty.Member, in the
    /// engine's lower-case form (as "bios_version_s" beside them).
    /// </summary>
    static class SystemProperty
    {
        public const string HOST_NAME_S = "host_name_s";
        public const string HOST_UNIQUEID_S = "host_uniqueid_s";
    }
}
