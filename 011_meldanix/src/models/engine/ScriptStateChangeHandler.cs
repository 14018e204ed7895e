namespace meldanix.models.engine
{
    using meldanix.helpers.externalinterfaces;

    /// <summary>
    /// Represents a method that will handle a script state change event.
    /// </summary>
    public delegate void ScriptStateChangeHandler(object source, ScriptStateChangeEventInterface args);
}
