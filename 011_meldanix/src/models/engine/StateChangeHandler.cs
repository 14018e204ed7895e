namespace meldanix.models.engine
{
    /// <summary>
    /// Represents a method that will handle a state change event.
    /// </summary>
    public delegate void StateChangeHandler(object source, StateChangeEventArgs args);
}
