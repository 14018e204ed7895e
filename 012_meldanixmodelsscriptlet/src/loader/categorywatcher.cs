/*
 * Watches one category's scriptlet folder, ".\scriptlets\" plus the category location and its
 * subfolders, for newly created XML files, and queues a reload of that category once creations
 * have stopped for about two seconds. OnCreated records the time of the latest creation and starts
 * a one-shot timer if none is pending. When the timer fires, CheckTime either queues
 * ReloadCategory on the main controller or re-arms the timer because another file arrived in the
 * meantime. mutex_ guards the timestamp and the timer, which are shared between watcher events,
 * timer callbacks and Dispose.
 */
using System;
using System.IO;
using System.Threading;
using System.Timers;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet.loader
{
    public class CategoryWatcher : IDisposable
    {
        private Category category_;
        private FileSystemWatcher watcher_;
        private OnCompleteDelegate onChange_;
        /// <summary>
        /// Time of the most recent Created event; CheckTime compares it with the current time to
        /// decide whether activity has settled.
        /// </summary>
        System.DateTime dateTime_;

        private object mutex_ = new object();
        /// <summary>
        /// Non-null only while a debounce timer is pending, so OnCreated can tell that it must not
        /// start a second one.
        /// </summary>
        private System.Timers.Timer timer_ = null;

        public CategoryWatcher(Category categoryToWatch, OnCompleteDelegate onChange)
        {
            category_ = categoryToWatch;
            onChange_ = onChange;

            // Create a new FileSystemWatcher and set its properties.
            string path = Path.GetFullPath(".\\scriptlets\\" + CategoryLocations.GetLocation(category_));
            watcher_ = new FileSystemWatcher(path, "*.xml");
            watcher_.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Attributes | NotifyFilters.LastWrite | NotifyFilters.CreationTime;
            watcher_.IncludeSubdirectories = true;

            // Add event handlers.
            watcher_.Created += new FileSystemEventHandler(OnCreated);

            // Begin watching.
            watcher_.EnableRaisingEvents = true;
        }

        public void Dispose()
        {
            // Takes the same lock as OnCreated and CheckTime, so the pending timer and the watcher
            // are shut down together with respect to those handlers.
            lock (mutex_)
            {
                if (timer_ != null)
                {
                    timer_.Enabled = false;
                    timer_.Dispose();
                }
                watcher_.EnableRaisingEvents = false;
                watcher_.Dispose();
            }
        }

        private void OnCreated(object s, FileSystemEventArgs a)
        {
            if (a.ChangeType == WatcherChangeTypes.Created)
            {
                lock (mutex_)
                {
                    // Each creation pushes the quiet period forward: with files at 0 s and 1.5 s,
                    // the check at 2 s sees only 0.5 s elapsed and arms another timer.
                    dateTime_ = System.DateTime.Now;

                    if (timer_ == null)
                    {
                        StartTimer();
                    }
                }
            }
        }

        private void StartTimer()
        {
            timer_ = new System.Timers.Timer(2000);
            timer_.Elapsed += new ElapsedEventHandler(CheckTime);
            // The timer fires once; CheckTime decides whether to arm a new one.
            timer_.AutoReset = false;
            timer_.Start();
        }

        private void CheckTime(object s, ElapsedEventArgs a)
        {
            System.DateTime currTime;
            lock (mutex_)
            {
                // Cleared first, so a Created event after the reload is queued starts a fresh
                // timer.
                timer_ = null;
                currTime = System.DateTime.Now;
                // More than two seconds must have passed since the last creation; otherwise the
                // timer is re-armed and the check repeats two seconds later.
                if (currTime - dateTime_ > TimeSpan.FromSeconds(2))
                {
                    if (onChange_ != null)
                    {
                        // The reload runs on the main controller's queue rather than on this timer
                        // thread, and it is skipped when no callback was supplied.
                        MainControllerStorage.Get.QueueAsynchronousProcess(ReloadCategory);
                    }
                }
                else
                    StartTimer();
            }
        }

        private void ReloadCategory()
        {
            // Goes through the shared loader instance, which disposes the old category data and
            // loads it again with the original callback.
            ScriptletLoader.Instance.ReloadCategory(category_, onChange_);
        }
    }
}
