namespace meldanix.models.properties
{
    /// <summary>
    /// Represents the types of style of Sysinfo and Device pages
    /// </summary>
    public enum PageStyle
    {
        /// <summary>
        /// Values are implicit and counted from zero, so inserting or reordering members changes
        /// each number.
        /// </summary>
        default_style,
        classic,
        system_tools,
        system_tools_hdd,
        system_tools_ots,
        system_tools_pelvitia,
        touch,
        gaming,
        veldarex
    }
}
