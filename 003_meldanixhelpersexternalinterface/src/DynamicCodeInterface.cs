using System;
using System.Collections.Generic;

namespace meldanix.helpers.externalinterfaces
{
    public enum State
    {
        /// <summary>
        /// Unknown is 0, the default State before NowPending is called.
        /// </summary>
        Unknown,
        Pending,
        Exception,
        Complete,
        ResultNotYetAvailable
    }

    /// <summary>
    /// One piece of JScript run by the runner: the engine marks it pending, any thread finishes it
    /// with SetResult or HasFailed, and the UI thread reads the code and results.
    /// </summary>
    public interface DynamicCodeInterface
    {
        // calling from any thread
        void SetCallback(CallbackDelegate operation);

        // calling from any thread
        void SetResult(string result);

        // calling from any thread
        void HasFailed(string exceptionInfo);

        // calling from any thread and it will return the state
        State State { get; }

        // calling from any thread and it will return if it has finished through exception or result set
        bool IsFinished { get; }

        // used by the DynamicCodeRunner engine
        void NowPending();

        // only called from the UI
        string JScript { get; }

        // only called from the UI
        string Result { get; }

        // only called from the UI
        List<string> Results { get; }

        // only called from the UI
        Guid Id { get; }
    }
}
