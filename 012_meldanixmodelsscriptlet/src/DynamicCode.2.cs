using meldanix.helpers.externalinterfaces;
using System.Collections.Generic;
using meldanix.models.scriptlet.external;
using System;

namespace meldanix.models.scriptlet
{
    /// <summary>
    /// This class represents dynamic JScript code that's executed casually, so that it has a callback and is not
    /// part of the normal workflow of a Scriptlet. This is the kind of code that old Lanes can execute.
    /// This is less capable of tracking progress than Scriptlets because they're executed in a way that circumvents
    /// the Scriptlet object, which is no longer capable of carrying the required data around.
    /// </summary>
    public class DynamicCode : DynamicCodeInterface
    {
        #region create an instance
        /// <summary>
        /// This constructor should only be called from one place: RemoteScriptletInterface's ExecuteCode member function.
        /// </summary>
        internal DynamicCode(string jscriptCode, RemoteScriptletInterface scriptlet) : this(jscriptCode)
        {
            scriptlet_ = scriptlet;
        }

        private DynamicCode(string jscriptCode)
        {
            jscript_ = jscriptCode;
            state_ = State.NotStarted;
            // Each instance gets a new Guid as its Id.
            id_ = CreateUniqueId();
        }

        private static Guid CreateUniqueId()
        {
            return System.Guid.NewGuid();
        }

        #endregion create an instance

        #region interface with the result interpreter threads etc.

        #region interface called in C# land

        /// <summary>
        /// This is a method of the DynamicCodeInterface. It should only be called from C# and should only be 
        /// called before the Execute member function is called. Since the code is written as a scriptlet run
        /// from JScript land, it's a little strange that this routine is then called from C#.
        /// </summary>
        public void SetCallback(CallbackDelegate operation)
        {
            // A callback takes effect only if it is set before the result or failure arrives.
            callbackOperation_ = operation;
        }
        #endregion interface called in C# land

        #region routines invoked by external model entities
        public void SetResult(string result)
        {
            state_ = State.Finished;
            // The text is split on '|': "a|b" adds "a" and "b", while "" adds one empty entry.
            // Entries are appended to the existing list, so a second call adds to the first call's
            // results.
            string[] results = result.Split('|');
            foreach (string r in results) {
                resultSet_.Add(r);
            }

            // Now that the results are found, call the callback.
            if (callbackOperation_ != null) {
                // The callback is queued to run later instead of being called here, and it
                // receives the live result list.
                MainControllerStorage.Get.QueueAsynchronousProcess(delegate()
                {
                    callbackOperation_(resultSet_);
                });
            }
        }

        /// <summary>
        /// Indicate the code execution failed and offer details if they're available.
        /// </summary>
        public void HasFailed(string exceptionInfo)
        {
            // A failure mentioning PropertyNotYetAvailable is marked Unavailable rather than
            // Failure. IsFinished counts only Finished and Failure, so an Unavailable, Pending or
            // NotStarted task still reads as unfinished.
            if (exceptionInfo != null && exceptionInfo.Contains("PropertyNotYetAvailable"))
                state_ = State.Unavailable;
            else
                state_ = State.Failure;
            // Earlier results are dropped, so the callback receives an empty list.
            resultSet_ = new List<string>();

            if (callbackOperation_ != null) {
                MainControllerStorage.Get.QueueAsynchronousProcess(delegate()
                {
                    callbackOperation_(resultSet_);
                });
            }
        }

        /// <summary>
        /// A code behind can be sitting there waiting for a window to be shown. 
        /// To avoid hanging on that window, the behind knows it's pending and can do the right thing.
        /// </summary>
        public void NowPending()
        {
            state_ = State.Pending;
        }
        #endregion routines invoked by external model entities

        #endregion interface with the result interpreter threads etc.

        #region Properties

        /// <summary>
        /// State indicator. 
        /// </summary>
        public State State { get { return state_; } }

        /// <summary>
        /// Useful if you want to poll the object to see if it's done.
        /// </summary>
        public bool IsFinished { get { return state_ == State.Finished || state_ == State.Failure; } }

        /// <summary>
        /// The JScript to execute. Useful if the caller/owner either doesn't know the code or
        /// wants to run it more than once.
        /// </summary>
        public string JScript { get { return jscript_; } }

        /// <summary>
        /// Provided to make syntactic sugar easier. In the scriptlet world, we return a single value
        /// to keep it simple, but there are cases (code behinds) where we provide a list.
        /// </summary>
        public string Result
        {
            get {
                // Throws unless the state is Finished and at least one value arrived. Only the
                // first of several values is returned.
                if (State != State.Finished)
                    throw new ApplicationException("Task execution was not complete.");
                else if (resultSet_.Count == 0)
                    throw new ApplicationException("No return result was found.");
                else
                    return resultSet_[0];
            }
        }

        /// <summary>
        /// Provided in the case the caller was willing to handle multiple results.
        /// </summary>
        public List<string> Results { get { return resultSet_; } }

        /// <summary>
        /// A uniqueid assigned to this object to make working with it easier.
        /// </summary>
        public Guid Id { get { return id_; } }
        #endregion Properties

        internal RemoteScriptletInterface ScriptletInterface {
            get { return scriptlet_; }
        }

        #region members
        private CallbackDelegate callbackOperation_;
        private State state_;
        private List<string> resultSet_ = new List<string>();
        private string jscript_;
        private Guid id_;
        private RemoteScriptletInterface scriptlet_;
        #endregion members
    }
}
