namespace meldanix.helpers.externalinterfaces
{
    /// <summary>
    /// Most members are tied to the main UI thread; AssertIsMainUIThread and IsMainUIThread let
    /// callers check first.
    /// </summary>
    public interface MainControllerInterface
    {
        // assert
        void AssertIsMainUIThread();
        // informational about the main thread
        bool IsMainUIThread { get; }

        // created when singleton is created.
        object DynamicCodeRunnerAsObject();

        // call from main thread to be safe
        void Invoke(ExecuteOperationDelegate eod);
        
        // call from main thread to be safe
        void QueueAsynchronousProcess(ExecuteOperationDelegate eod);

        // created when singleton is created.
        object ScriptletLoaderAsObject();

        // not safe, please use sparingly
        void RegisterAllOffersLoadedEventUnsafe(string source, ExecuteOperationWithArg evt);

        // true if present on the invocation
        bool GetCommandLineOptionFromString(string option);

    }

}
