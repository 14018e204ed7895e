namespace meldanix.models.properties
{
    using System.Linq;

    /// <summary>
    /// Mode to instruct the Registry Reader
    /// </summary>
    public enum RegistryReaderMode
    {
        /// <summary>
        /// Read properties from the regirsty
        /// </summary>
        Read,
        /// <summary>
        /// Write properties from a certain path (the registry will be deleted) to a file
        /// </summary>
        WriteToFile,
        /// <summary>
        /// (no implentation yet)
        /// </summary>
        ReadFromFile
    }
}
