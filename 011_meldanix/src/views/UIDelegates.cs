namespace meldanix.views
{
    /// <summary>
    /// Delegates AsyncInvokeDelegate.
    /// </summary>
    public delegate void AsyncInvokeDelegate(params object[] args);
}
