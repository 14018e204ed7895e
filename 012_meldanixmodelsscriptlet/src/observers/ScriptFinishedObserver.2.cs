using System.Collections.Generic;
using asapi;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet.observers
{
    /// <summary>
    /// Holds one-shot callbacks. Every registered function runs at most once, on the next
    /// RunObservers call.
    /// </summary>
    public class ScriptFinishedObserver
    {
        public static void AddObserver(ScriptFinishedDelegate function)
        {
            lock (functions_)
            {
                functions_.Add(function);
            }
        }

        public static void RunObservers(Script script)
        {
            // The list is copied and cleared under the lock so callbacks run without holding it.
            // Callbacks added while they run wait for the next script.
            List<ScriptFinishedDelegate> copy = new List<ScriptFinishedDelegate>();
            lock (functions_)
            {
                foreach (ScriptFinishedDelegate f in functions_) { copy.Add(f); }
                functions_.Clear();
            }
            log_.Debug("Running " + copy.Count + " script finished observers.");
            // Ok, so we should be on the MainUIThread most of the time, because this observer is called
            // at the end of an action and most of the actions are run in a thread on the UI thread.
            // The only exception we should get is the flashes (on checks and issues) which are occassionally run multiple times
            // at the same time in different threads.
            if (MainControllerStorage.Get.IsMainUIThread)
            {
                foreach (ScriptFinishedDelegate i in copy) { i(script); }
            }
            else
            {
                // Off the UI thread, the callbacks are handed to the main controller's queue to
                // run asynchronously. The captured copy and script are used there.
                MainControllerStorage.Get.QueueAsynchronousProcess
                ( delegate()
                    {
                        foreach (ScriptFinishedDelegate i in copy) { i(script); }
                        return;
                    }
                );
            }
        }

        private static List<ScriptFinishedDelegate> functions_ = new List<ScriptFinishedDelegate>();
        private static ILog log_ = LogManager.GetLogger(typeof(ScriptFinishedObserver));
    }
}
