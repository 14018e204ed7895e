/*
 * Finds every .troubleshooter file under scriptlets\solutions\troubleshooters, parses each on the
 * main controller's asynchronous queue and keeps the results by name. A pending count rises as
 * each file is queued and falls as each load ends. When the count reaches zero, the stored
 * completion callback runs once. Each newly added file registers a FileWatcher whose callback
 * queues the file again, and that reload refreshes the existing Troubleshooter in place. mutex_
 * guards the shared state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.troubleshooter;

namespace meldanix.models.scriptlet.troubleshooter
{
    class Loader
    {
        private object mutex_ = new object();
        private bool hasBeenLoaded_ = false;
        private Dictionary<string, Troubleshooter> allTroubleshooters_ = new Dictionary<string, Troubleshooter>();
        private int unloadedCount_ = 0;
        private ExecuteOperationDelegate onComplete_ = null;

        /// <summary>
        /// Adapts the scriptlet loader's callback: troubleshooters produce no viewable scriptlets,
        /// so this callback receives an empty list.
        /// </summary>
        public void LoadAllTroubleshooters(loader.OnCompleteDelegate onComplete)
        {
            LoadAllTroubleshooters(() =>
                {
                    List<ViewableScriptlet> scriptlets = new List<ViewableScriptlet>();
                    onComplete(scriptlets);
                });
        }

        public void LoadAllTroubleshooters(ExecuteOperationDelegate onComplete)
        {
            lock (mutex_)
            {
                // Only the first call starts loading. Later calls run their callback at once, even
                // while the first load is still in progress.
                if (!hasBeenLoaded_)
                {
                    hasBeenLoaded_ = true;
                    onComplete_ = onComplete;
                    // The whole directory walk runs while mutex_ is held, and LoadFile takes the
                    // same lock. A load running on another thread therefore cannot bring the count
                    // to zero before every file is queued.
                    LoadDirectory("scriptlets\\solutions\\troubleshooters");
                }
                else if (onComplete != null)
                {
                    onComplete();
                }
            }
        }

        public void LoadDirectory(string directory)
        {
            string[] files = Directory.GetFiles(directory);
            // Matches any path ending in .troubleshooter; the walk then recurses into every
            // subdirectory.
            Regex troubleshooterPattern = new Regex(@".*[.]troubleshooter$");
            foreach (string file in files)
            {
                if (troubleshooterPattern.IsMatch(file))
                {
                    LoadFileAsync(file);
                }
            }
            string[] subDirectories = Directory.GetDirectories(directory);
            foreach (string subDirectory in subDirectories)
            {
                LoadDirectory(subDirectory);
            }
        }

        public Troubleshooter GetLoadedTroubleshooter(string name)
        {
            lock (mutex_)
            {
                if (allTroubleshooters_.ContainsKey(name))
                {
                    return allTroubleshooters_[name];
                }
                throw new ApplicationException("Troubleshooter loader does not have the troubleshooter named " + name);
            }
        }

        private void LoadFileAsync(string path)
        {
            ++unloadedCount_;
            MainControllerStorage.Get.QueueAsynchronousProcess(() => LoadFile(path));
        }

        private void LoadFile(string path)
        {
            lock (mutex_)
            {
                try
                {
                    Reader reader = new Reader(path);
                    // A name that is already present means a watcher-triggered reload, so the
                    // existing object is refreshed and no second watcher is created.
                    if (allTroubleshooters_.ContainsKey(reader.Name))
                    {
                        Troubleshooter troubleshooter_ = allTroubleshooters_[reader.Name];
                        troubleshooter_.Reload(reader);
                    }
                    else
                    {
                        Troubleshooter troubleshooter = new Troubleshooter(reader);
                        if (allTroubleshooters_.ContainsKey(troubleshooter.Name))
                        {
                            throw new ApplicationException("Multiple Troubleshooters named " + troubleshooter.Name + " exist.");
                        }
                        allTroubleshooters_.Add(troubleshooter.Name, troubleshooter);

                        FileWatcher.Create(path, () =>
                        {
                            LoadFileAsync(path);
                        });
                    }
                }
                finally
                {
                    // Runs even when parsing throws, so a bad file still counts as done and cannot
                    // hold back the completion callback.
                    --unloadedCount_;
                    if (unloadedCount_ == 0 && onComplete_ != null)
                    {
                        onComplete_();
                        // Clearing the callback means later reloads bring the count back to zero
                        // without running it again.
                        onComplete_ = null;
                    }
                }
            }
        }
    }
}
