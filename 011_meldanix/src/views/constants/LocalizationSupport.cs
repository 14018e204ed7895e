namespace meldanix.localization
{
    /// <summary>
    /// Texts and image names that the device information table reads as Support.Member.
    /// </summary>
    static class Support
    {
        /// <summary>The header of a table made without a device.</summary>
        public const string PROCESSING_ERROR = "Processing error";
        public const string RED_X = "RED_X";
        /// <summary>Marks a property name in the table.</summary>
        public const string ATTR_MARKER = ":";
    }

    /// <summary>
    /// Messages that the device information table reads as Strings.Member.
    /// </summary>
    static class Strings
    {
        public const string VersionsNotImplException = "The versions section cannot be shown in this table.";
    }
}
