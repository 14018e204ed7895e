namespace meldanix.models.properties
{
    /// <summary>
    /// Represents the types of themes that user can choose
    /// </summary>
    public enum Theme
    {
        /// <summary>
        /// classic is zero, so an unset Theme value reads as classic.
        /// </summary>
        classic,
        ice
    }
}
