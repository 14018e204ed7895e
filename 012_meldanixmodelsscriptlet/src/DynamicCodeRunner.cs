/*
 * Runs JScript snippets one at a time inside a hidden script view hosted on its own STA thread,
 * and hands back their outcomes. Callers enqueue DynamicCode tasks with Add, which also files them
 * by Id string in pendingTasks_. The script side pulls work with GetNextTaskData and reports back
 * through SetResult or SetException, which clear the pending entry. Every shared collection is
 * guarded by lock(this), and wait_ wakes the puller whenever work arrives. Shutdown must go
 * BeginShutdown then FinishShutdown: a throwing sentinel script is queued, and its failure is what
 * releases FinishShutdown.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace meldanix.models.scriptlet
{
    public class DynamicCodeRunner : InternalDynamicCodeRunnerInterface, meldanix.helpers.externalinterfaces.DynamicCodeRunnerInterface, IDisposable
    {
        private static log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(DynamicCodeRunner));

        private meldanix.helpers.externalinterfaces.EmbeddableJscriptObject pluginObject_;
        private meldanix.models.scriptlet.views.DynamicCodeRunnerControl jscriptEngine_;
        private Thread executionThread_;
        private Scriptlet pseudoScriptlet_;

        /// <summary>
        /// FIFO of tasks not yet handed out; index 0 is dispatched first.
        /// </summary>
        private List<DynamicCode> taskQueue_;
        /// <summary>
        /// Keyed by task Id string, so it holds both queued tasks and dispatched tasks awaiting a
        /// result.
        /// </summary>
        private Dictionary<string, DynamicCode> pendingTasks_;
        /// <summary>
        /// Zero means dispatching is allowed, and any positive value pauses it. GetNextTaskData
        /// raises the value on each idle timeout, so a pause lifts by itself.
        /// </summary>
        private int pauseQueueCount_ = 0;
        private EventWaitHandle wait_ = new EventWaitHandle(false, EventResetMode.AutoReset);
        private EventWaitHandle shutdownFinished_ = new EventWaitHandle(false, EventResetMode.ManualReset);

        /// <summary>
        /// The sentinel is recognised later by string equality with a task's JScript, and its throw
        /// routes it through SetException.
        /// </summary>
        private static string shutdownCode_ = "throw 'shutdown'";

        /// <summary>
        /// Read without the lock by the UI loop and by GetNextTaskData, hence volatile.
        /// </summary>
        private volatile bool isShuttingDown_ = false;

        public DynamicCodeRunner()
        {
            taskQueue_ = new List<DynamicCode>();
            pendingTasks_ = new Dictionary<string, DynamicCode>();

            // The constructor returns before the STA thread exists, so pseudoScriptlet_ and
            // jscriptEngine_ stay null until StartUIThread assigns them.
            ThreadPool.QueueUserWorkItem(new WaitCallback(
                delegate(object thisObj){
                    DynamicCodeRunner dcr = thisObj as DynamicCodeRunner;
                    dcr.executionThread_ = new Thread(new ThreadStart(
                        delegate 
                        {
                            dcr.StartUIThread();
                        }));
                    // The hosted script view and its message pump need a single-threaded
                    // apartment.
                    dcr.executionThread_.SetApartmentState(ApartmentState.STA);
                    dcr.executionThread_.Start();
                }), this);
        }

        public void Dispose()
        {
            try
            {
                // The abort surfaces in StartUIThread as a ThreadAbortException, which that method
                // swallows before disposing the engine in its finally block.
                executionThread_.Abort();
                executionThread_.Join(TimeSpan.FromSeconds(2));
            }
            catch(ThreadAbortException ex)
            {
                log_.Error(ex.Message);
            }
        }

        /// <summary>
        /// Once isShuttingDown_ is set, tasks are silently dropped. A duplicate Id is queued again
        /// but keeps the first pending entry.
        /// </summary>
        public void Add(DynamicCode task)
        {
            lock (this)
            {
                if (!isShuttingDown_)
                {
                    taskQueue_.Add(task);
                    if (!pendingTasks_.ContainsKey(task.Id.ToString()))
                        pendingTasks_.Add(task.Id.ToString(), task);
                    task.NowPending();
                }
            }

            wait_.Set();
        }

        /// <summary>
        /// Anything that is not a DynamicCode becomes null through the as cast.
        /// </summary>
        public void Add(meldanix.helpers.externalinterfaces.DynamicCodeInterface dci)
        {
            Add(dci as DynamicCode);
        }

        public void BeginShutdown()
        {
            DynamicCode dummyCode = new DynamicCode(shutdownCode_, null);

            lock (this)
            {
                log_.Debug("BeginShutdown started: " +
                    "There are (" + pendingTasks_.Count + ") pending tasks being flushed.");
                pendingTasks_.Clear();
                taskQueue_.Clear();

                // Add takes the same monitor again, which is allowed because it is re-entrant.
                // This must come before isShuttingDown_ is set, or Add would discard the sentinel.
                Add(dummyCode);

                isShuttingDown_ = true;
            }
        }

        public void FinishShutdown()
        {
            log_.Debug("FinishShutdown starting.");
            shutdownFinished_.WaitOne();
            log_.Debug("FinishShutdown completed successfully.");
        }

        /// <summary>
        /// An unknown Id, such as the timeout filler that was never registered, is ignored. The
        /// task callback runs outside the lock so it cannot block other callers.
        /// </summary>
        public void SetResult(string id, string result)
        {
            DynamicCode task;
            lock(this)
            {
                if (pendingTasks_.ContainsKey(id))
                    task = pendingTasks_[id];
                else
                    return;
            }

            task.SetResult(result);

            lock(this)
            {
                pendingTasks_.Remove(id);
            }
        }

        /// <summary>
        /// Returns false only when the shutdown sentinel is reached, and true otherwise, including
        /// for an unknown Id.
        /// </summary>
        public bool SetException(string id, string exceptionInfo)
        {
            DynamicCode task;
            lock(this)
            {
                if (pendingTasks_.ContainsKey(id))
                    task = pendingTasks_[id];
                else
                    return true;
            }

            // PropertyNotYetAvailableException failures are not shown to the user, but they still
            // fail the task below.
            if (exceptionInfo != null && !exceptionInfo.Contains("PropertyNotYetAvailableException"))
            {
                DisplayException(exceptionInfo, task);
            }

            if (task.JScript == shutdownCode_)
            {
                lock(this)
                {
                    // The engine is navigated to a blank page, and after a short grace period
                    // FinishShutdown is released. The sentinel stays in pendingTasks_.
                    jscriptEngine_.ChangeLocation("about:blank");
                    Thread.Sleep(500);
                    shutdownFinished_.Set();
                    return false;
                }
            }
            else
            {
                task.HasFailed(exceptionInfo);
                lock (this)
                {
                    pendingTasks_.Remove(id);
                }

                return true;
            }
        }

        /// <summary>
        /// Blocks until a task can be dispatched. It checks, then waits up to one second on wait_,
        /// and repeats.
        /// </summary>
        public ComResultData GetNextTaskData()
        {
            while(true)
            {
                lock(this)
                {
                    if (pauseQueueCount_ == 0 && taskQueue_.Count > 0)
                    {
                        DynamicCode task = taskQueue_[0];
                        taskQueue_.RemoveAt(0);
                        //Register the scriptlet in the Scriptlet object we are using
                        RemoteScriptletInterface r = task.ScriptletInterface;
                        // Tasks without a scriptlet interface, such as the timeout filler, leave
                        // the previous name and region in place.
                        if (r != null)
                        {
                            //pseudoScriptlet_ is an empty noView scriptlet that is
                            //re-used to run scripts, it only needs two bits of information
                            pseudoScriptlet_.setValue("internal:Name", r.Name);
                            pseudoScriptlet_.RegionName = r.RegionName;
                        }

                        return new ComResultData(task.Id.ToString(), task.JScript, true);
                    }
                }

                // On a timeout outside shutdown, a harmless filler script is queued so a call
                // eventually returns even when idle. While paused, the counter climbs 1→2→…→6 and
                // then resets to 0, so a pause lasts about five idle seconds.
                if (!wait_.WaitOne(1000, false) && !isShuttingDown_)
                {
                    lock(this)
                    {
                        if (pauseQueueCount_ > 0)
                        {
                            pauseQueueCount_++;
                            if (pauseQueueCount_ > 5) pauseQueueCount_ = 0;
                        }

                        taskQueue_.Add(new DynamicCode("'GetNextTaskData timeout'", null));
                    }
                }
            }
        }

        /// <summary>
        /// After pausing, it spins until pending is no more than queued, meaning every
        /// already-dispatched task has reported back. For example, with 3 pending and 1 queued, it
        /// waits for the 2 in-flight tasks.
        /// </summary>
        public void PauseQueue()
        {
            lock (this)
            {
                pauseQueueCount_ = 1;
            }
            while (pendingTasks_.Count > taskQueue_.Count)
            {
                Thread.Sleep(10);
            }
        }

        public void UnpauseQueue()
        {
            lock (this)
            {
                pauseQueueCount_ = 0;
            }
        }

        public Scriptlet GetCodeRunnerScriptlet()
        {
            return pseudoScriptlet_;
        }

        /// <summary>
        /// This runs on the STA thread. It builds the invisible view and its controller, then pumps
        /// messages with DoEvents until shutdown is flagged.
        /// </summary>
        private void StartUIThread()
        {
            try
            {
                //loads the pseudo (dummy) scriptlet that #needs a view#
                meldanix.models.scriptlet.loader.Reader reader =
                    new meldanix.models.scriptlet.loader.Reader(@".\scriptlets\templates\DynamicCodeRunnerScriptlet.xml");
                pseudoScriptlet_ = new Scriptlet(reader, null);
                ViewableScriptlet vs = ViewableScriptlet.CompleteScriptletConversion(pseudoScriptlet_);
                jscriptEngine_ = new meldanix.models.scriptlet.views.DynamicCodeRunnerControl(DisplayStyle.Invisible, PluginObject);
                (PluginObject as ComResponder).View = jscriptEngine_.JavaScriptQueue;
                pseudoScriptlet_.CreateController(jscriptEngine_, vs);
                jscriptEngine_.DisplayScriptlet(vs);

                System.Windows.Forms.Application.AddMessageFilter(new SettingChangeMessageFilter());

                while (!isShuttingDown_)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (System.Exception ex)
            {
                log_.Error("Unhandled exception caught by DynamicCodeRunner: " + ex.Message);
            }
            finally
            {
                DisposeInternalObjects();
            }
        }

        /// <summary>
        /// The message box is modal, so the calling thread waits until the user dismisses it.
        /// </summary>
        private void DisplayException(string info, DynamicCode code)
        {
            string name = code.ScriptletInterface != null ? code.ScriptletInterface.Name : "(none)";
            string msg = "An error occured while processing the scriptlet " + name + ". The error was: \"" + info + "\"";

            log_.Error(msg);

            System.Windows.Forms.MessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK);
        }

        class SettingChangeMessageFilter : System.Windows.Forms.IMessageFilter
        {
            const int WM_SETTINGCHANGE = 0x201A;

            /// <summary>
            /// Returning true removes the matching message from dispatch, and every other message
            /// passes through.
            /// </summary>
            public bool PreFilterMessage(ref System.Windows.Forms.Message m)
            {
                if (m.Msg == WM_SETTINGCHANGE) return true;
                else return false;
            }
        }

        /// <summary>
        /// Lazily creates a single ComResponder, which DisposeInternalObjects later disposes.
        /// </summary>
        private meldanix.helpers.externalinterfaces.EmbeddableJscriptObject PluginObject
        {
            get
            {
                if (pluginObject_ == null)
                    pluginObject_ = new ComResponder(this, jscriptEngine_ as meldanix.helpers.externalinterfaces.JavaScriptProvider);
                return pluginObject_;
            }
        }

        private void DisposeInternalObjects()
        {
            log_.Debug("Shutting down DynamicCodeRunner.");
            if (jscriptEngine_ != null) jscriptEngine_.Dispose();
            if (pluginObject_ != null) pluginObject_.Dispose();
        }
    }

}
