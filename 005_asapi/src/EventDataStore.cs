/*
 * Wraps one native event data store and sends each query to a matching asapicsharpPINVOKE entry
 * point. The queries cover the first and last application run times, the first and last run logs,
 * and time-ranged lists of script, scriptlet, alert and profiler-diff records. The wrapper holds a
 * native pointer and an ownership flag, and Dispose or the finalizer deletes the native object at
 * most once, and only while that flag is set. Every call reads the pending-exception slot right
 * after the native call and rethrows what it holds, so native errors reach callers as managed
 * exceptions. Each returned object is wrapped as owned, so disposing it frees its native memory.
 */
namespace asapi
{
    using System;
    using System.Runtime.InteropServices;
    using meldanix;

    public class EventDataStore : IDisposable
    {
        /// <summary>
        /// Pairs this wrapper with its native pointer. HandleRef keeps the wrapper from being
        /// collected while a native call that receives it is still running. Dispose sets it back to
        /// a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. It is protected, so derived
        /// wrappers can see it and clear it.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether
        /// Dispose deletes it: passing false gives a view that never frees the native object.
        /// </summary>
        internal EventDataStore(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Turns a wrapper into the handle the native calls expect. A null wrapper becomes a zero
        /// pointer instead of throwing, so the native side receives null.
        /// </summary>
        internal static HandleRef getCPtr(EventDataStore obj)
        {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        /// <summary>
        /// Runs for wrappers that were never disposed. It goes through the same Dispose, so the
        /// ownership rules are identical on both paths.
        /// </summary>
        ~EventDataStore()
        {
            this.Dispose();
        }

        /// <summary>
        /// Releases the native object at most once. Example: an owned wrapper disposed twice
        /// deletes on the first call; on the second it finds a zero handle and a false flag, so it
        /// skips the delete.
        /// </summary>
        public virtual void Dispose()
        {
            // The lock keeps two Dispose calls on the same instance from both passing the check
            // below and deleting twice.
            lock (this)
            {
                if (((this.swigCPtr.Handle != IntPtr.Zero) && this.swigCMemOwn))
                {
                    // The flag is cleared before the delete call, so a later or re-entrant Dispose
                    // cannot delete again.
                    this.swigCMemOwn = false;
                    asapicsharpPINVOKE.delete_EventDataStore(this.swigCPtr);
                }
                // The handle is reset even when the object was not owned, so any later call
                // through this wrapper passes a null pointer instead of a stale one.
                this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                // Nothing is left for the finalizer to do after this point, so the object is taken
                // off the finalization queue.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Creates a new native store and takes ownership of it. If creation fails natively, the
        /// pending exception is thrown from this constructor.
        /// </summary>
        public EventDataStore() : this(asapicsharpPINVOKE.new_EventDataStore(), true)
        {
            // Errors from the native call are not thrown across the boundary; they are stored and
            // rethrown here. The same check follows every native call below.
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Builds a DateTime wrapper from the native result with ownership set, so disposing that
        /// value frees its native copy.
        /// </summary>
        public DateTime firstApplicationRun()
        {
            // The DateTime is constructed before the pending check, so a native failure is only
            // noticed after this line.
            DateTime firstApplicationRun = new DateTime(asapicsharpPINVOKE.EventDataStore_firstApplicationRun(this.swigCPtr), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return firstApplicationRun;
        }

        public DateTime lastApplicationRun()
        {
            DateTime lastApplicationRun = new DateTime(asapicsharpPINVOKE.EventDataStore_lastApplicationRun(this.swigCPtr), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return lastApplicationRun;
        }

        /// <summary>
        /// The filter limits which kind of application run is considered. A null filter is sent as
        /// a null pointer through getCPtr.
        /// </summary>
        public ApplicationRunLog firstApplicationRunLog(ApplicationRunType filter)
        {
            ApplicationRunLog firstApplicationRunLog = new ApplicationRunLog(asapicsharpPINVOKE.EventDataStore_firstApplicationRunLog__SWIG_0(this.swigCPtr, ApplicationRunType.getCPtr(filter)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return firstApplicationRunLog;
        }

        /// <summary>
        /// Uses a separate native entry that takes no filter at all; no default filter is built on
        /// this side.
        /// </summary>
        public ApplicationRunLog firstApplicationRunLog()
        {
            ApplicationRunLog firstApplicationRunLog = new ApplicationRunLog(asapicsharpPINVOKE.EventDataStore_firstApplicationRunLog__SWIG_1(this.swigCPtr), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return firstApplicationRunLog;
        }

        /// <summary>
        /// Same pattern as firstApplicationRunLog, but for the latest log. A null filter again
        /// becomes a null pointer.
        /// </summary>
        public ApplicationRunLog lastApplicationRunLog(ApplicationRunType filter)
        {
            ApplicationRunLog lastApplicationRunLog = new ApplicationRunLog(asapicsharpPINVOKE.EventDataStore_lastApplicationRunLog__SWIG_0(this.swigCPtr, ApplicationRunType.getCPtr(filter)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return lastApplicationRunLog;
        }

        public ApplicationRunLog lastApplicationRunLog()
        {
            ApplicationRunLog lastApplicationRunLog = new ApplicationRunLog(asapicsharpPINVOKE.EventDataStore_lastApplicationRunLog__SWIG_1(this.swigCPtr), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return lastApplicationRunLog;
        }

        /// <summary>
        /// The fullest form of the script query: time range, run-type filter, script name and a cap
        /// on the number of results. Each shorter overload below drops the last parameter and calls
        /// its own native entry, so omitted arguments never cross the boundary.
        /// </summary>
        public ScriptLogList scriptResults(DateTime fromTime, DateTime toTime, ApplicationRunType filter, string scriptName, uint limitResultsTo)
        {
            // Both time bounds are passed as native pointers, and a null DateTime becomes a null
            // pointer. The returned list is owned, so disposing it frees the native list.
            ScriptLogList list = new ScriptLogList(asapicsharpPINVOKE.EventDataStore_scriptResults__SWIG_0(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), ApplicationRunType.getCPtr(filter), scriptName, limitResultsTo), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ScriptLogList scriptResults(DateTime fromTime, DateTime toTime, ApplicationRunType filter, string scriptName)
        {
            ScriptLogList list = new ScriptLogList(asapicsharpPINVOKE.EventDataStore_scriptResults__SWIG_1(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), ApplicationRunType.getCPtr(filter), scriptName), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ScriptLogList scriptResults(DateTime fromTime, DateTime toTime, ApplicationRunType filter)
        {
            ScriptLogList list = new ScriptLogList(asapicsharpPINVOKE.EventDataStore_scriptResults__SWIG_2(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), ApplicationRunType.getCPtr(filter)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        /// <summary>
        /// Range-only form: no run-type filter, name or cap is passed.
        /// </summary>
        public ScriptLogList scriptResults(DateTime fromTime, DateTime toTime)
        {
            ScriptLogList list = new ScriptLogList(asapicsharpPINVOKE.EventDataStore_scriptResults__SWIG_3(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ScriptLogList scriptResults(DateTime fromTime)
        {
            ScriptLogList list = new ScriptLogList(asapicsharpPINVOKE.EventDataStore_scriptResults__SWIG_4(this.swigCPtr, DateTime.getCPtr(fromTime)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        /// <summary>
        /// Only this store's pointer is passed; every query argument is left to the native entry.
        /// </summary>
        public ScriptLogList scriptResults()
        {
            ScriptLogList list = new ScriptLogList(asapicsharpPINVOKE.EventDataStore_scriptResults__SWIG_5(this.swigCPtr), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        /// <summary>
        /// Scriptlet query, filtered by category instead of run type and name. limitResultsTo is
        /// unsigned, so a negative cap cannot be expressed.
        /// </summary>
        public ScriptletLogList scriptletResults(DateTime fromTime, DateTime toTime, ScriptletCategory filter, uint limitResultsTo)
        {
            ScriptletLogList list = new ScriptletLogList(asapicsharpPINVOKE.EventDataStore_scriptletResults__SWIG_0(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), ScriptletCategory.getCPtr(filter), limitResultsTo), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ScriptletLogList scriptletResults(DateTime fromTime, DateTime toTime, ScriptletCategory filter)
        {
            ScriptletLogList list = new ScriptletLogList(asapicsharpPINVOKE.EventDataStore_scriptletResults__SWIG_1(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), ScriptletCategory.getCPtr(filter)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ScriptletLogList scriptletResults(DateTime fromTime, DateTime toTime)
        {
            ScriptletLogList list = new ScriptletLogList(asapicsharpPINVOKE.EventDataStore_scriptletResults__SWIG_2(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ScriptletLogList scriptletResults(DateTime fromTime)
        {
            ScriptletLogList list = new ScriptletLogList(asapicsharpPINVOKE.EventDataStore_scriptletResults__SWIG_3(this.swigCPtr, DateTime.getCPtr(fromTime)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        /// <summary>
        /// No-argument scriptlet query; like the other overloads, it reaches a distinct native
        /// entry instead of forwarding to the fullest form.
        /// </summary>
        public ScriptletLogList scriptletResults()
        {
            ScriptletLogList list = new ScriptletLogList(asapicsharpPINVOKE.EventDataStore_scriptletResults__SWIG_4(this.swigCPtr), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        /// <summary>
        /// Alert query with a time range, an alert-type filter and a result cap. It follows the
        /// same overload chain, dropping one trailing parameter at a time, as the script and
        /// scriptlet queries.
        /// </summary>
        public AlertLogList alerts(DateTime fromTime, DateTime toTime, AlertType filter, uint limitResultsTo)
        {
            AlertLogList list = new AlertLogList(asapicsharpPINVOKE.EventDataStore_alerts__SWIG_0(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), AlertType.getCPtr(filter), limitResultsTo), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public AlertLogList alerts(DateTime fromTime, DateTime toTime, AlertType filter)
        {
            AlertLogList list = new AlertLogList(asapicsharpPINVOKE.EventDataStore_alerts__SWIG_1(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), AlertType.getCPtr(filter)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public AlertLogList alerts(DateTime fromTime, DateTime toTime)
        {
            AlertLogList list = new AlertLogList(asapicsharpPINVOKE.EventDataStore_alerts__SWIG_2(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public AlertLogList alerts(DateTime fromTime)
        {
            AlertLogList list = new AlertLogList(asapicsharpPINVOKE.EventDataStore_alerts__SWIG_3(this.swigCPtr, DateTime.getCPtr(fromTime)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public AlertLogList alerts()
        {
            AlertLogList list = new AlertLogList(asapicsharpPINVOKE.EventDataStore_alerts__SWIG_4(this.swigCPtr), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        /// <summary>
        /// Profiler-diff query filtered by a plain category string instead of a wrapper type. The
        /// string goes straight into the native call.
        /// </summary>
        public ProfilerDiffLogList profilerDiffs(DateTime fromTime, DateTime toTime, string categoryFilter, uint limitResultsTo)
        {
            // As elsewhere, the list wrapper is created as owned before the pending-exception
            // check runs.
            ProfilerDiffLogList list = new ProfilerDiffLogList(asapicsharpPINVOKE.EventDataStore_profilerDiffs__SWIG_0(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), categoryFilter, limitResultsTo), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ProfilerDiffLogList profilerDiffs(DateTime fromTime, DateTime toTime, string categoryFilter)
        {
            ProfilerDiffLogList list = new ProfilerDiffLogList(asapicsharpPINVOKE.EventDataStore_profilerDiffs__SWIG_1(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), categoryFilter), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ProfilerDiffLogList profilerDiffs(DateTime fromTime, DateTime toTime)
        {
            ProfilerDiffLogList list = new ProfilerDiffLogList(asapicsharpPINVOKE.EventDataStore_profilerDiffs__SWIG_2(this.swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        public ProfilerDiffLogList profilerDiffs(DateTime fromTime)
        {
            ProfilerDiffLogList list = new ProfilerDiffLogList(asapicsharpPINVOKE.EventDataStore_profilerDiffs__SWIG_3(this.swigCPtr, DateTime.getCPtr(fromTime)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }

        /// <summary>
        /// Passes only the store pointer; the result is still an owned list.
        /// </summary>
        public ProfilerDiffLogList profilerDiffs()
        {
            ProfilerDiffLogList list = new ProfilerDiffLogList(asapicsharpPINVOKE.EventDataStore_profilerDiffs__SWIG_4(this.swigCPtr), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return list;
        }
    }
}
