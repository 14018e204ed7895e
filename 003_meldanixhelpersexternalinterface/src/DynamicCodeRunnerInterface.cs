using System;

namespace meldanix.helpers.externalinterfaces
{
    public interface DynamicCodeRunnerInterface : IDisposable
    {
        // called on the main thread
        void Add(DynamicCodeInterface dci);

        // called on the main thread, non-blocking
        void BeginShutdown();

        // called on the main thread, blocking until shutdown completes.
        void FinishShutdown();

        /// <summary>
        /// Unlike Add and the shutdown calls, pausing carries no thread rule.
        /// </summary>
        void PauseQueue();
        
        void UnpauseQueue();
    }
}
