namespace meldanix.models.test
{
    /// <summary>
    /// Interface specifying the ability to get and set a test name.
    /// </summary>
    internal interface ITestNameHolder
    {
        /// <summary>
        /// Gets or sets the name of the test that this object represents.
        /// </summary>
        string TestName { get; set; }
    }
}
