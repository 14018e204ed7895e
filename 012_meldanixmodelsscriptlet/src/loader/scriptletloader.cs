/*
 * Central registry of loaded scriptlets, with one CategoryData per Category, reached by other
 * classes through the static Instance. The source depends on the category: troubleshooters come
 * from their own Loader, Message comes from downloaded cache content, and all others come from XML
 * files under ".\scriptlets\". Each scriptlet's trigger code is queued on the dynamic code runner,
 * a trigger result marks the scriptlet and runs its checks, and as checks finish the category's
 * RunCount falls to zero and its completion callbacks are queued on the main controller. A
 * separate runningStatus_ list tracks status reruns and calls onRunComplete_ when it empties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text;
using meldanix.helpers.externalinterfaces;
using meldanix.helpers.externalinterfaces.events;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.views;
using meldanix.models.scriptlet.scripts;
using meldanix.models.scriptlet.loader.detail;
using meldanix.models.scriptlet.troubleshooter;
using log4net;

namespace meldanix.models.scriptlet.loader
{
    public class ScriptletLoader
    {
        private static ScriptletLoader instance_;
        /// <summary>
        /// A category appears here once its load has built its data, and leaves when it is unloaded
        /// or reloaded.
        /// </summary>
        private Dictionary<Category, CategoryData> allScriptlets_;
        private List<Reader> allScriptletReaders_ = new List<Reader>();
        /// <summary>
        /// Names of scriptlets whose status run is still pending; duplicates are avoided by
        /// StartingScriptletRun.
        /// </summary>
        private System.Collections.Generic.List<string> runningStatus_ = new System.Collections.Generic.List<string>();
        private FireOnceEvent_Void onRunComplete_ = new FireOnceEvent_Void();

        private Loader troubleshooterLoader_ = new Loader();

        private DownloadedContentLoader downloadedContentLoader_ = null;
        /// <summary>
        /// Held as object and created lazily as a Runner by ScriptRunner.
        /// </summary>
        private object scriptRunner_ = null;

        public ScriptletLoader()
        {
            allScriptlets_ = new Dictionary<Category, CategoryData>();
        }

        /// <summary>
        /// CategoryWatcher and DownloadedContentLoader reach the loader through this property, so
        /// it has to be set before they call back into it.
        /// </summary>
        public static ScriptletLoader Instance
        {
            set
            {
                instance_ = value;
            }
            get
            {
                return instance_;
            }
        }

        public void LoadCategory(Category cat, OnCompleteDelegate onComplete)
        {
            try
            {
                // Recursion is enabled for public loads; exceptions are logged and swallowed here,
                // unlike UnloadCategory, which logs and rethrows.
                lock (this)
                {
                    log.Debug("Loading scriptlet category " + cat);
                    LoadCategory(cat, onComplete, true);
                }
            }
            catch (Exception exc)
            {
                log.Error("Could not load scriptlet category " + Enum.GetName(typeof(Category), cat) + " because of an exception: " + exc.Message);
            }
        }

        public void ReloadCategory(Category cat, OnCompleteDelegate onComplete)
        {
            try
            {
                // Cached check results are cleared before the category is rebuilt.
                AlertsCacheStorage.Get.ClearCheckResults();

                lock (this)
                {
                    if (allScriptlets_.ContainsKey(cat))
                    {
                        // The old data is disposed and removed first, so the private loader finds
                        // no entry and builds a new CategoryData that holds the new callback.
                        allScriptlets_[cat].Dispose();
                        allScriptlets_.Remove(cat);
                    }
                    LoadCategory(cat, onComplete, true);
                }
            }
            catch (Exception exc)
            {
                log.Error("Could not reload scriptlet category " + Enum.GetName(typeof(Category), cat) + " because of an exception: " + exc.Message);
            }
        }

        public void UnloadCategory(Category cat)
        {
            try
            {
                lock (this)
                {
                    if (allScriptlets_.ContainsKey(cat))
                    {
                        allScriptlets_[cat].Dispose();
                        allScriptlets_.Remove(cat);
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error("Could not unload scriptlet category " + Enum.GetName(typeof(Category), cat) + " because of an exception: " + exc.Message);
                throw;
            }
        }

        public void UnloadAllLoadedScriptlets()
        {
            List<Category> allCategories;
            lock (this)
            {
                // The keys are copied because UnloadCategory removes entries, and changing the
                // dictionary while enumerating Keys would throw; the lock is re-entrant, so nested
                // locking is allowed.
                allCategories = new List<Category>(allScriptlets_.Keys);
                foreach (Category category in allCategories)
                {
                    UnloadCategory(category);
                }
            }

            // Clear any cached data since we're unloading all of the scripts
            ScriptletController.ClearDeviceCache();
        }

        public void Reload()
        {
            lock (this)
            {
                List<Category> allCategories = new List<Category>();
                allCategories.AddRange(allScriptlets_.Keys);
                foreach (Category category in allCategories)
                {
                    // Each category is reloaded with an empty callback, so Reload reports nothing
                    // when loading finishes.
                    ReloadCategory(category, (List<ViewableScriptlet> lst) => { });
                }
            }
        }

        public List<ViewableScriptlet> GetLoadedCategory(Category cat)
        {
            lock (this)
            {
                if (allScriptlets_.ContainsKey(cat))
                {
                    CategoryData lst = allScriptlets_[cat];
                    List<ViewableScriptlet> vLst = new List<ViewableScriptlet>();
                    foreach (Scriptlet script in lst.Scriptlets)
                    {
                        // Only scriptlets whose trigger evaluated to true are returned, each
                        // converted to a ViewableScriptlet; an unknown category gives an empty
                        // list.
                        if (script.IsTriggered)
                            vLst.Add(ViewableScriptlet.CompleteScriptletConversion(script));
                    }
                    return vLst;
                }
                else
                {
                    return new List<ViewableScriptlet>();
                }
            }
        }

        public Scriptlet GetLoadedScriptlet(string name)
        {
            lock (this)
            {
                foreach (CategoryData cat in allScriptlets_.Values)
                {
                    foreach (Scriptlet script in cat.Scriptlets)
                    {
                        // The first name match in dictionary enumeration order is returned; null
                        // if no category holds that name.
                        if (script.Name == name) return script;
                    }
                }
            }
            return null;
        }

        public Troubleshooter GetLoadedTroubleshooter(string name)
        {
            return troubleshooterLoader_.GetLoadedTroubleshooter(name);
        }

        public void UnregisterLoadCallback(Category cat, OnCompleteDelegate onComplete)
        {
            lock (this)
            {
                if (allScriptlets_.ContainsKey(cat))
                {
                    CategoryData data = allScriptlets_[cat];
                    data.UnregisterOnCompleteDelegate(onComplete);
                }
            }
        }
        /// <summary>
        /// Registers onComplete as a run-complete handler, adds every scriptlet of the category to
        /// runningStatus_ and asks each to rerun its status; StatusRunComplete then removes the
        /// names as they report back. For a category that is not loaded, onComplete is called
        /// directly and is not registered.
        /// </summary>
        public void RerunPriorities(Category cat, meldanix.helpers.externalinterfaces.events.VoidDelegate onComplete)
        {
            lock (this)
            {
                if (allScriptlets_.ContainsKey(cat))
                {
                    CategoryData data = allScriptlets_[cat];
                    RegisterScriptletRunCompleteDelegate(onComplete);
                    foreach (Scriptlet script in data.Scriptlets)
                    {
                        runningStatus_.Add(script.Name);
                        script.RequireStatusRerun();
                    }
                }
                else
                    onComplete();
            }
        }

        public void StatusRunComplete(string scriptletName)
        {
            bool isWorking = false;
            lock (this)
            {
                // Unknown names are ignored, but if the list is already empty the event still
                // fires.
                if (runningStatus_.Contains(scriptletName))
                    runningStatus_.Remove(scriptletName);

                // The decision is made under the lock, and the event is called only after the lock
                // is released.
                if (runningStatus_.Count == 0)
                    isWorking = true;
            }
            if (isWorking)
            {
                onRunComplete_.Call();
            }
        }

        public void StartingScriptletRun(string scriptletName)
        {
            lock (this)
            {
                // Duplicates are not added, so a single StatusRunComplete call clears a name.
                if (!runningStatus_.Contains(scriptletName))
                    runningStatus_.Add(scriptletName);
            }
        }

        /// <summary>
        /// Registers the handler and calls the event straight away if no status run is pending;
        /// otherwise the handler fires later from StatusRunComplete.
        /// </summary>
        public void RegisterAndRunScriptletRunCompleteDelegate(meldanix.helpers.externalinterfaces.events.VoidDelegate onRun)
        {
            RegisterScriptletRunCompleteDelegate(onRun);

            bool shouldRun = false;
            lock (this)
            {
                if (runningStatus_.Count == 0)
                    shouldRun = true;
            }

            if (shouldRun)
                onRunComplete_.Call();
        }

        public void RegisterScriptletRunCompleteDelegate(meldanix.helpers.externalinterfaces.events.VoidDelegate onRun)
        {
            onRunComplete_ += onRun;
        }

        public bool IsCategoryComplete(Category cat)
        {
            lock (this)
            {
                // A category that is not loaded counts as incomplete.
                if (!allScriptlets_.ContainsKey(cat))
                    return false;
                CategoryData data = allScriptlets_[cat];
                return data.IsComplete;
            }
        }

        // --- Private member functions

        private void LoadCategory(Category cat, OnCompleteDelegate onComplete, bool shouldRecurse)
        {
            // If the category already has data, the callback is only appended: while it is still
            // running, it is called when the run finishes, and when it is already complete, a
            // completion event for this category alone is queued. Otherwise loading falls through
            // to the source that matches the category.
            lock (this)
            {
                if (allScriptlets_.ContainsKey(cat))
                {
                    CategoryData data = allScriptlets_[cat];
                    if (data.IsRunning)
                    {
                        data.AppendOnCompleteDelegate(onComplete);
                        return;
                    }
                    else if (data.IsComplete)
                    {
                        data.AppendOnCompleteDelegate(onComplete);
                        // This only executes the event if all checks are complete
                        ExecuteAllChecksCompleteEvent(cat);
                        return;
                    }
                }
            }

            // The choice of source is made outside the lock; only the directory-based path takes
            // shouldRecurse into account.
            if (cat == Category.Troubleshooter)
            {
                troubleshooterLoader_.LoadAllTroubleshooters(onComplete);
            }
            else if (cat == Category.Message)
            {
                this.DownloadedContentLoader.LoadDownloadedContent(cat, ".\\scriptlets\\" + CategoryLocations.GetLocation(cat), onComplete);
            }
            else
            {
                LoadCategory(cat, CategoryLocations.GetLocation(cat), shouldRecurse, onComplete);
            }
        }

        /// <summary>
        /// Collects *.xml files in a directory and then, recursively, in each subdirectory; an
        /// IOException, for example a missing directory, yields an empty list for that directory
        /// and everything under it.
        /// </summary>
        private System.Collections.Generic.List<string> GetScriptletsInDirectory(string directory)
        {
            try
            {
                string[] scripts = System.IO.Directory.GetFiles(directory, "*.xml");
                System.Collections.Generic.List<string> theList = new System.Collections.Generic.List<string>(scripts);
                string[] dirs = System.IO.Directory.GetDirectories(directory);

                foreach (string dir in dirs)
                {
                    System.Collections.Generic.List<string> moreResults = GetScriptletsInDirectory(dir);
                    theList.AddRange(moreResults);
                }
                return theList;
            }
            catch (System.IO.IOException)
            {
                return new System.Collections.Generic.List<string>();
            }
        }

        private void LoadCategory(Category cat, string directory, bool shouldRecurse, OnCompleteDelegate onComplete)
        {
            System.Collections.Generic.List<meldanix.helpers.externalinterfaces.Pair<Scriptlet, Reader>> lst = new System.Collections.Generic.List<meldanix.helpers.externalinterfaces.Pair<Scriptlet, Reader>>();
            Category? catRequired = null;

            // Public callers reach this method while holding the lock from LoadCategory or
            // ReloadCategory, so the dictionary updates below happen under it.
            System.Collections.Generic.List<string> files = GetScriptletsInDirectory(".\\scriptlets\\" + directory);
            Reader reader;
            Scriptlet newScript;

            foreach (string file in files)
            {
                // The same file is retried for as long as HandleException returns true (Retry);
                // Cancel rethrows and aborts the whole category load, which the public caller
                // logs.
                while (true)
                {
                    try
                    {
                        reader = new Reader(file, cat);
                        // LoadScriptlet returns null for a reader whose ShouldLoadFrom is true;
                        // with shouldRecurse set, such a file goes through
                        // StartRecursiveLoadCategory, which also sets catRequired.
                        newScript = LoadScriptlet(reader);

                        if (newScript != null)
                        {
                            lst.Add(new Pair<Scriptlet, Reader>(newScript, reader));
                            newScript.setValue("scriptlet-category", cat.ToString());
                            // Connects the reader to the scriptlet's ReloadScriptlet method.
                            reader.Reloader = newScript.ReloadScriptlet;
                        }
                        else if (shouldRecurse)
                        {
                            Scriptlet recurse = StartRecursiveLoadCategory(cat, reader, out catRequired);
                            lst.Add(new Pair<Scriptlet, Reader>(recurse, reader));
                        }

                        break;
                    }
                    catch (Exception exc)
                    {
                        if (!HandleException(exc, file))
                        {
                            throw;
                        }
                    }
                }
            }

            CategoryData data;
            // With shouldRecurse false, an existing entry is extended; otherwise a new
            // CategoryData is built, and it holds onComplete only when shouldRecurse is true.
            if (allScriptlets_.ContainsKey(cat) && !shouldRecurse)
                data = allScriptlets_[cat];
            else
                data = new CategoryData(cat, shouldRecurse ? onComplete : null);

            foreach (Pair<Scriptlet, Reader> item in lst)
            {
                newScript = item.first;

                // A scriptlet whose name is already in the category is skipped, so the first one
                // loaded with that name wins, and its reader is kept only when the scriptlet is
                // added.
                bool isInList = false;
                foreach (Scriptlet script in data.Scriptlets)
                {
                    if (script.Name == newScript.Name)
                    {
                        isInList = true;
                        break;
                    }
                }
                if (!isInList)
                {
                    data.Scriptlets.Add(newScript);
                    allScriptletReaders_.Add(item.second);
                }
            }

            if (catRequired.HasValue)
            {
                // The required category is looked up with the indexer, so it must already be in
                // the dictionary, or a KeyNotFoundException is thrown.
                CategoryData catData = allScriptlets_[catRequired.Value];
                data.AddRequiredCategory(catData);
            }

            // Stored only if absent; afterwards the triggers are queued, or, for a category with
            // no scriptlets, its completion callback is invoked at once.
            if (!allScriptlets_.ContainsKey(cat))
                allScriptlets_.Add(cat, data);

            // The On Complete event will be fired once all checks and all triggers are complete
            // See ExecuteAllChecksComplete
            if (data.Scriptlets.Count > 0)
                ExecuteAllTriggers(data);
            else
                data.GetOnCompleteEvent()();
        }

        /// <summary>
        /// Follows the same steps as the directory loader, but for the scriptlet elements of a
        /// validated DownloadedContent. A failing scriptlet is logged and skipped without a prompt,
        /// readers are not added to allScriptletReaders_, an existing entry is always extended, and
        /// only the dictionary insert is locked.
        /// </summary>
        internal void LoadContentFromString(Category cat, DownloadedContent scriptletList, OnCompleteDelegate onComplete)
        {
            System.Collections.Generic.List<meldanix.helpers.externalinterfaces.Pair<Scriptlet, Reader>> lst = new System.Collections.Generic.List<meldanix.helpers.externalinterfaces.Pair<Scriptlet, Reader>>();

            foreach (System.Xml.XmlNode scriptlet in scriptletList.Xml.ChildNodes)
            {
                // Non-element children and elements with other names are ignored.
                if (scriptlet.NodeType == System.Xml.XmlNodeType.Element && scriptlet.Name == "scriptlet")
                {
                    Reader reader = null;
                    try
                    {
                        reader = new Reader(scriptlet, cat);
                        var newScript = LoadScriptlet(reader);

                        if (newScript != null)
                        {
                            lst.Add(new Pair<Scriptlet, Reader>(newScript, reader));
                            newScript.setValue("scriptlet-category", cat.ToString());
                            reader.Reloader = newScript.ReloadScriptlet;
                        }
                    }
                    catch (Exception exc)
                    {
                        // A null reader means the Reader constructor itself threw, so no scriptlet
                        // name is available for the log.
                        if (reader != null)
                        {
                            log.Error("Could not load scriptlet " + reader.Name + " from category " + cat.ToString() + " because of \"" + exc.Message + "\". Skipping this scriptlet.");
                        }
                        else
                        {
                            log.Error("Could not load unknown scriptlet from category " + cat.ToString() + " because of \"" + exc.Message + "\". Skipping this scriptlet.");
                        }
                    }
                }
            }

            CategoryData data;
            if (allScriptlets_.ContainsKey(cat))
                data = allScriptlets_[cat];
            else
                data = new CategoryData(cat, onComplete);

            foreach (Pair<Scriptlet, Reader> item in lst)
            {
                var newScript = item.first;

                bool isInList = false;
                foreach (Scriptlet script in data.Scriptlets)
                {
                    if (script.Name == newScript.Name)
                    {
                        isInList = true;
                        break;
                    }
                }
                if (!isInList)
                {
                    data.Scriptlets.Add(newScript);
                }
            }

            // Inserts only if absent; then the triggers run, or, for an empty category, the
            // completion callback is invoked immediately.
            lock (this)
            {
                if (!allScriptlets_.ContainsKey(cat))
                    allScriptlets_.Add(cat, data);
            }

            // The On Complete event will be fired once all checks and all triggers are complete
            // See ExecuteAllChecksComplete
            if (data.Scriptlets.Count > 0)
                ExecuteAllTriggers(data);
            else
                data.GetOnCompleteEvent()();
        }

        private DownloadedContentLoader DownloadedContentLoader
        {
            get
            {
                // Created on first use and reused afterwards.
                if (downloadedContentLoader_ == null)
                    downloadedContentLoader_ = new DownloadedContentLoader();
                return downloadedContentLoader_;
            }
        }

        /// <summary>
        /// For each scriptlet, wraps its trigger JavaScript in a DynamicCode job whose callback
        /// records the trigger result, queues the job and increments RunCount. AllChecksComplete
        /// later decrements RunCount for each scriptlet, and zero marks the category as finished.
        /// </summary>
        private void ExecuteAllTriggers(CategoryData data)
        {
            DynamicCodeRunnerInterface runner = DynamicCodeRunnerStorage.Get;
            lock (this)
            {
                foreach (Scriptlet script in data.Scriptlets)
                {
                    string code = script.GetExecutableJavaScriptCode(script.TriggerCode);

                    // The local gives each callback its own reference to the scriptlet of that
                    // iteration.
                    Scriptlet scriptletCopy = script;

                    DynamicCode dynCode = new DynamicCode(code, script);
                    dynCode.SetCallback(delegate(List<string> results)
                    {
                        SetTriggerResult(scriptletCopy, results);
                    }
                    );

                    runner.Add(dynCode);
                    data.RunCount += 1;
                }
            }
        }

        private void SetTriggerResult(Scriptlet script, List<string> results)
        {
            // An empty result marks the scriptlet untriggered, and its checks are not run.
            if (results.Count == 0)
            {
                script.IsTriggered = false;
            }
            else
            {
                // Only the exact string "true" counts as triggered; a second value, if present, is
                // stored as the scriptlet's "id", and the checks run either way.
                script.IsTriggered = (results[0] == "true");
                if (results.Count > 1)
                    script.setValue("id", results[1]);

                // Execute all checks 
                // - This will fire away events and/or HTML changes
                script.ExecuteChecks(delegate(object s)
                {
                    (s as Scriptlet).RequireStatusRerun();
                });
            }
        }

        /// <summary>
        /// Passed to every Scriptlet built by LoadScriptlet and called with a scriptlet whose
        /// checks have finished. Each category containing it loses one from RunCount; with three
        /// scriptlets, RunCount is 3 after the triggers are queued, and the third call queues the
        /// event for all categories that have reached zero.
        /// </summary>
        private void AllChecksComplete(object s)
        {
            Scriptlet script = (s as Scriptlet);
            lock (this)
            {
                foreach (CategoryData data in allScriptlets_.Values)
                {
                    if (data.Find(script))
                    {
                        data.RunCount -= 1;
                        if (data.RunCount == 0)
                        {
                            ExecuteAllChecksCompleteEvent();
                        }
                    }
                }
            }
        }

        private void ExecuteAllChecksCompleteEvent(Category? cat)
        {
            // The list of handlers is built now, under the lock, but it runs later on the main
            // controller's queue.
            MainControllerStorage.Get.QueueAsynchronousProcess(AllChecksCompleteEvent(cat));
        }

        private void ExecuteAllChecksCompleteEvent()
        {
            ExecuteAllChecksCompleteEvent(null);
        }

        /// <summary>
        /// Takes a snapshot of the completion callbacks of categories whose RunCount is zero,
        /// limited to cat when a value is given, and returns a delegate that invokes them under the
        /// lock.
        /// </summary>
        private ExecuteOperationDelegate AllChecksCompleteEvent(Category? cat)
        {
            var handlers = new System.Collections.Generic.List<ExecuteOperationDelegate>();
            lock (this)
            {
                foreach (CategoryData data in allScriptlets_.Values)
                {
                    if (data.RunCount == 0 && (!cat.HasValue || cat == data.Category))
                    {
                        handlers.Add(data.GetOnCompleteEvent());
                    }
                }
            }

            // Captured by the returned delegate, so the snapshot runs at most once even if the
            // delegate is invoked again.
            bool hasExecuted = false;
            return delegate()
            {
                lock (this)
                {
                    if (!hasExecuted)
                    {
                        hasExecuted = true;
                        foreach (ExecuteOperationDelegate handler in handlers)
                        {
                            handler();
                        }
                    }
                }
            };
        }

        /// <summary>
        /// A reader with ShouldLoadFrom set yields null; every other reader becomes a Scriptlet
        /// wired to AllChecksComplete.
        /// </summary>
        private Scriptlet LoadScriptlet(Reader reader)
        {
            // Either way I want the category data to run one triggers complete
            if (!reader.ShouldLoadFrom)
                return new Scriptlet(reader, AllChecksComplete);
            else
                return null;
        }

        private Scriptlet StartRecursiveLoadCategory(Category originalCategory, Reader reader, out Category? categoryRequiredToLoad)
        {
            categoryRequiredToLoad = Category.Information;
            return null;
        }

        /// <summary>
        /// Logs the error and shows a Retry/Cancel message box on the calling thread; the result is
        /// true only for Retry, which makes the directory loader try the file again.
        /// </summary>
        private bool HandleException(Exception exc, string filename)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("A scriptlet could not be loaded because of an error.\n");
            builder.Append(filename + "\n");
            builder.Append("could not be loaded because of this error:\n");
            builder.Append(exc.Message);
            log.Error(builder.ToString());
            DialogResult result = System.Windows.Forms.MessageBox.Show(builder.ToString(), "Error", MessageBoxButtons.RetryCancel);

            return (result == DialogResult.Retry);
        }

        public Runner ScriptRunner
        {
            get
            {
                // Created lazily and stored as object, so it is cast back to Runner on each
                // access.
                if (scriptRunner_ == null)
                    scriptRunner_ = new Runner();
                return (scriptRunner_) as Runner;
            }
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(ScriptletLoader));
    }
}
