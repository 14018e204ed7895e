namespace meldanix.models.engine
{
    /// <summary>
    /// Represents a method that will handle a test state change event.
    /// </summary>
    public delegate void TestStateChangeHandler(object source, TestStateChangeArgs args);
}
