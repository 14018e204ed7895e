namespace meldanix.models.engine
{


    /// <summary>
    /// Represents a method that will handle a state change enumeration event.
    /// </summary>
    public delegate void EnumerationProgressHandler(object source, EnumerationProgressEventArgs args);
}
