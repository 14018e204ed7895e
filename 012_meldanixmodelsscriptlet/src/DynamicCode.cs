/*
 * Represents one piece of script queued to run, identified by a fresh Guid and tied to the remote
 * scriptlet that runs it. The runner moves it through NowPending and then SetResult or HasFailed.
 * If a callback was registered, each of those finishing calls queues it through
 * MainControllerStorage with the result list. Result returns the first value only after successful
 * completion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;


namespace meldanix.models.scriptlet
{
    public class DynamicCode : DynamicCodeInterface
    {
        private CallbackDelegate callbackOperation_;
        private State state_;
        private string jscript_;
        private Guid id_;
        private RemoteScriptletInterface scriptlet_;
        private List<string> resultSet_ = new List<string>();

        /// <summary>
        /// The state starts as Unknown and changes only when NowPending or a finishing call runs.
        /// </summary>
        private DynamicCode(string jscriptCode)
        {
            jscript_ = jscriptCode;
            state_ = State.Unknown;
            id_ = CreateUniqueId();
        }

        internal DynamicCode(string jscriptCode, RemoteScriptletInterface scriptlet) : this(jscriptCode)
        {
            scriptlet_ = scriptlet;
        }

        private static Guid CreateUniqueId()
        {
            return Guid.NewGuid();
        }

        public void SetCallback(CallbackDelegate operation)
        {
            callbackOperation_ = operation;
        }

        public void SetResult(string result)
        {
            state_ = State.Complete;
            // A pipe separates return values, so "a|b|c" adds three entries and "" adds one empty
            // entry. Entries are appended, so a second SetResult extends the earlier list rather
            // than replacing it.
            string[] results = result.Split('|');
            foreach (string item in results)
            {
                resultSet_.Add(item);
            }

            if (callbackOperation_ != null)
            {
                MainControllerStorage.Get.QueueAsynchronousProcess(delegate
                {
                    callbackOperation_(resultSet_);
                }
                );
            }
        }

        public void HasFailed(string exceptionInfo)
        {
            // A failure text containing PropertyNotYetAvailable is recorded as
            // ResultNotYetAvailable rather than Exception, so IsFinished stays false for it.
            if (exceptionInfo != null && exceptionInfo.Contains("PropertyNotYetAvailable"))
            {
                state_ = State.ResultNotYetAvailable;
            }
            else
            {
                state_ = State.Exception;
            }

            // Replaces the list and discards any earlier results, so the callback receives an
            // empty list.
            resultSet_ = new List<string>();

            if (callbackOperation_ != null)
            {
                MainControllerStorage.Get.QueueAsynchronousProcess(delegate
                {
                    callbackOperation_(resultSet_);
                }
                );
            }
        }

        public void NowPending()
        {
            state_ = State.Pending;
        }

        public State State
        {
            get { return state_; }
        }

        public bool IsFinished
        {
            // Unknown, Pending and ResultNotYetAvailable all count as unfinished.
            get { return state_ == State.Complete || state_ == State.Exception; }
        }

        public string JScript
        {
            get { return jscript_; }
        }

        public string Result
        {
            get
            {
                if (State == State.Complete)
                {
                    if (resultSet_.Count > 0)
                    {
                        return resultSet_[0];
                    }
                    throw new System.ApplicationException("No return result was found.");
                }
                throw new System.ApplicationException("Task execution was not complete.");
            }
        }

        public System.Collections.Generic.List<string> Results
        {
            get { return resultSet_; }
        }

        public Guid Id
        {
            get { return id_; }
        }

        internal RemoteScriptletInterface ScriptletInterface
        {
            get { return scriptlet_; }
        }
    }
}
