namespace meldanix.helpers.externalinterfaces
{
    /// <summary>
    /// Writers add code on the main thread; it is read back through GetJavaScriptToExecute.
    /// </summary>
    public interface JavaScriptQueueInterface : JavaScriptProvider
    {
        // only from the main thread
        void AddJavaScript(string code);
    }
}
