/*
 * Keeps the loaded scriptlets of each Category in allScriptlets_. They come from XML files under
 * .\scriptlets\<location>, from the newest downloaded cache for Message, or from the
 * troubleshooter loader. After loading, each scriptlet's trigger code is queued on the dynamic
 * code runner; its callback sets IsTriggered and starts checks. When a scriptlet's checks finish,
 * AllChecksComplete lowers its category's RunCount and, at zero, queues the completion callbacks
 * on the main controller. Separately, runningStatus_ tracks scriptlet names with status runs in
 * flight, and onRunComplete_ is called when that list empties. Shared state is mostly guarded by
 * lock(this).
 */
using asapi;
using asapiHelper;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.helpers.externalinterfaces.events;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.loader.detail;
using meldanix.models.scriptlet.scripts;
using meldanix.models.scriptlet.troubleshooter;
using meldanix.models.scriptlet.views;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace meldanix.models.scriptlet.loader
{
    public class ScriptletLoader
    {
        private static ILog log_ = LogManager.GetLogger(typeof(ScriptletLoader));

        private static ScriptletLoader instance_;
        /// <summary>
        /// DownloadedContentLoader hands parsed content to ScriptletLoader.Instance rather than to
        /// the loader that asked for it, so Instance must point at the loader in use before Message
        /// loads.
        /// </summary>
        public static ScriptletLoader Instance { get { return instance_; } set { instance_ = value; } }

        /// <summary>
        /// Filled only by directory loads; a reader is kept only when its scriptlet was actually
        /// added to a category.
        /// </summary>
        private List<Reader> allScriptletReaders_;
        /// <summary>
        /// Names of scriptlets whose status run is pending. RerunPriorities adds a name without
        /// checking for it, so one name can appear more than once.
        /// </summary>
        private List<string> runningStatus_;
        /// <summary>
        /// Handlers are added with += and invoked through Call whenever runningStatus_ is found
        /// empty.
        /// </summary>
        private FireOnceEvent_Void onRunComplete_;
        /// <summary>
        /// The first UnloadAllLoadedScriptlets call only sets this flag and unloads nothing; later
        /// calls unload every category.
        /// </summary>
        private bool hasDoneInitialUnload_;

        public ScriptletLoader()
        {
            allScriptlets_ = new Dictionary<Category, CategoryData>();
            allScriptletReaders_ = new List<Reader>();
            runningStatus_ = new List<string>();
            onRunComplete_ = new FireOnceEvent_Void();
        }

        /// <summary>
        /// Any exception is logged and swallowed, so the caller sees no error, and onComplete may
        /// then never be invoked.
        /// </summary>
        public void LoadCategory(Category cat, OnCompleteDelegate onComplete)
        {
            try
            {
                // The lock is held for the whole load, including file reads and any retry dialog,
                // so other threads calling into the loader wait.
                lock (this)
                {
                    log_.Debug("Loading scriptlet category " + cat.ToString());

                    LoadCategory(cat, onComplete, true);
                }
            }
            catch (Exception e)
            {
                log_.Error("Could not load scriptlet category " + Enum.GetName(typeof(Category), cat) + " because of an exception: " + e.Message);
            }
        }

        /// <summary>
        /// Removing the cached CategoryData first makes the private LoadCategory skip its
        /// IsRunning/IsComplete shortcut, so the files are read again.
        /// </summary>
        public void ReloadCategory(Category cat, OnCompleteDelegate onComplete)
        {
            try
            {
                // Reset scriptlet enable/disable status from check granularity perspective.
                AlertsCacheStorage.Get.ClearCheckResults();

                lock (this)
                {
                    if (allScriptlets_.ContainsKey(cat))
                    {
                        allScriptlets_[cat].Dispose();
                        allScriptlets_.Remove(cat);
                    }

                    LoadCategory(cat, onComplete, true);
                }
            }
            catch (Exception e)
            {
                log_.Error("Could not reload scriptlet category " + Enum.GetName(typeof(Category), cat) + " because of an exception: " + e.Message);
            }
        }

        /// <summary>
        /// An unknown category is a no-op; unlike loading, a failure here is logged and then
        /// rethrown.
        /// </summary>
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
            catch (Exception e)
            {
                log_.Error("Could not unload scriptlet category " + Enum.GetName(typeof(Category), cat) + " because of an exception: " + e.Message);
                throw;
            }
        }

        public void UnloadAllLoadedScriptlets()
        {
            List<Category> categories;
            lock (this)
            {
                if (!hasDoneInitialUnload_)
                {
                    hasDoneInitialUnload_ = true;
                }
                else
                {
                    // The keys are copied because UnloadCategory removes entries; removing while
                    // enumerating Keys directly would throw InvalidOperationException.
                    categories = new List<Category>(allScriptlets_.Keys);
                    foreach (Category cat in categories)
                    {
                        // UnloadCategory takes the same lock again, which Monitor allows on the
                        // owning thread.
                        UnloadCategory(cat);
                    }
                }
            }

            // This runs on every call, including the first one that unloads nothing, and it runs
            // outside the lock.
            ScriptletController.ClearDeviceCache();
        }

        public void Reload()
        {
            List<Category> keys = null;

            lock (this)
            {
                // The keys are copied because each ReloadCategory call removes and re-adds its
                // entry.
                keys = new List<Category>();
                keys.AddRange(allScriptlets_.Keys);
                foreach (Category cat in keys)
                {
                    // The callback is empty, and ReloadCategory swallows its own exceptions, so
                    // one failing category does not stop the rest.
                    ReloadCategory(cat, (List<ViewableScriptlet> lst) => { return; });
                }
            }
        }

        /// <summary>
        /// Returns converted copies of only the triggered scriptlets, or an empty list for a
        /// category that is not loaded. IsTriggered stays unset until a trigger callback has run.
        /// </summary>
        public List<ViewableScriptlet> GetLoadedCategory(Category cat)
        {
            lock (this)
            {
                if (allScriptlets_.ContainsKey(cat))
                {
                    CategoryData data = allScriptlets_[cat];

                    List<ViewableScriptlet> scriptletData = new List<ViewableScriptlet>();
                    foreach (Scriptlet script in data.Scriptlets)
                    {
                        if (script.IsTriggered)
                        {
                            scriptletData.Add(ViewableScriptlet.CompleteScriptletConversion(script));
                        }
                    }
                    return scriptletData;
                }
                else
                {
                    return new List<ViewableScriptlet>();
                }
            }
        }

        /// <summary>
        /// Returns the first scriptlet with this exact name across all categories, in dictionary
        /// order, or null if none matches.
        /// </summary>
        public Scriptlet GetLoadedScriptlet(string name)
        {
            lock (this)
            {
                foreach (var data in allScriptlets_.Values)
                {
                    foreach (Scriptlet script in data.Scriptlets)
                    {
                        if (script.Name == name)
                        {
                            return script;
                        }
                    }
                }
            }
            return null;
        }

        public troubleshooter.Troubleshooter GetLoadedTroubleshooter(string name)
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
        /// For a loaded category, registers onComplete, marks each scriptlet name as running and
        /// asks each scriptlet to rerun; StatusRunComplete later clears the names. For an unknown
        /// category, onComplete is called directly, inside the lock, without being registered. With
        /// zero scriptlets it is only registered, and it fires when a later StatusRunComplete or
        /// RegisterAndRunScriptletRunCompleteDelegate finds the list empty.
        /// </summary>
        public void RerunPriorities(Category cat, VoidDelegate onComplete)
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
                {
                    onComplete();
                }
            }
        }

        /// <summary>
        /// Removes one entry for the name, then calls onRunComplete_ if nothing is left. This
        /// happens even when the name was never listed, and the call is made after the lock is
        /// released.
        /// </summary>
        public void StatusRunComplete(String scriptletName)
        {
            bool shouldRunEvent = false;
            lock (this)
            {
                if (runningStatus_.Contains(scriptletName))
                {
                    // List.Remove drops only the first match, so a name added twice needs two
                    // completions before the list can empty.
                    runningStatus_.Remove(scriptletName);
                }
                if (runningStatus_.Count == 0)
                {
                    shouldRunEvent = true;
                }
            }

            if (shouldRunEvent)
            {
                onRunComplete_.Call();
            }
        }

        /// <summary>
        /// Unlike RerunPriorities, this adds a name only when it is absent.
        /// </summary>
        public void StartingScriptletRun(String scriptletName)
        {
            lock (this)
            {
                if (!runningStatus_.Contains(scriptletName))
                {
                    runningStatus_.Add(scriptletName);
                }
            }
        }

        /// <summary>
        /// If nothing is running, Call invokes every registered handler, not only onRun.
        /// </summary>
        public void RegisterAndRunScriptletRunCompleteDelegate(VoidDelegate onRun)
        {
            RegisterScriptletRunCompleteDelegate(onRun);
            bool shouldRunEvent = false;
            lock (this)
            {
                if (runningStatus_.Count == 0)
                {
                    shouldRunEvent = true;
                }
            }

            if (shouldRunEvent)
            {
                onRunComplete_.Call();
            }
        }

        public void RegisterScriptletRunCompleteDelegate(VoidDelegate onRun)
        {
            onRunComplete_ += onRun;
        }

        /// <summary>
        /// Returns false for a category that is not loaded yet.
        /// </summary>
        public bool IsCategoryComplete(Category cat)
        {
            lock (this)
            {
                if (!allScriptlets_.ContainsKey(cat))
                {
                    return false;
                }
                CategoryData data = allScriptlets_[cat];

                return data.IsComplete;
            }
        }

        /// <summary>
        /// A loaded category that is still running only gets the callback appended. A loaded and
        /// complete one gets it appended and then queues completion handlers for that category
        /// alone. Anything else is loaded below, outside this lock; the public callers already hold
        /// it.
        /// </summary>
        private void LoadCategory(Category cat, OnCompleteDelegate onComplete, bool shouldRecurse)
        {
            // Description: We are loading in a category of scriptlets here and adding them
            // to the internal storage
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
                        ExecuteAllChecksCompleteEvent(cat);
                        return;
                    }
                }
            }
            if (cat == Category.Troubleshooter)
            {
                // Troubleshooters are loaded by their own loader and never enter allScriptlets_.
                troubleshooterLoader_.LoadAllTroubleshooters(onComplete);
                return;
            }

            if (cat == Category.Message)
            {
                // Check the local cache to see what we have
                DownloadedContentLoader.LoadDownloadedContent(cat, ".\\scriptlets\\" + CategoryLocations.GetLocation(cat), onComplete);
            }
            else
            {
                LoadCategory(cat, CategoryLocations.GetLocation(cat), shouldRecurse, onComplete);
            }
        }

        /// <summary>
        /// Collects *.xml files from this directory and all subdirectories. An IOException, which
        /// includes a missing directory, yields an empty list for that directory alone, because
        /// each recursive call catches its own failures.
        /// </summary>
        private List<string> GetScriptletsInDirectory(string directory)
        {
            try
            {
                string[] scriptletFilenames = Directory.GetFiles(directory, "*.xml");

                List<string> allFilenames = new List<string>(scriptletFilenames);

                string[] directoryFilenames = Directory.GetDirectories(directory);

                foreach (string dfilename in directoryFilenames)
                {
                    List<string> lfilenames = GetScriptletsInDirectory(dfilename);
                    allFilenames.AddRange(lfilenames);
                }

                return allFilenames;
            }
            catch (IOException)
            {
                return new List<string>();
            }
        }

        private void LoadCategory(Category cat, string directory, bool shouldRecurse, OnCompleteDelegate onComplete)
        {
            List<Pair<Scriptlet, Reader>> scriptletLoads = new List<Pair<Scriptlet, Reader>>();
            Category? categoryRequiredToLoad = null;
            foreach (string filename in GetScriptletsInDirectory(".\\scriptlets\\" + directory))
            {
                // Retries one file until it loads or the user chooses Cancel. Cancel rethrows and
                // abandons the whole category, and nothing read so far is stored.
                while (true)
                {
                    try
                    {
                        Reader reader = new Reader(filename, cat);
                        Scriptlet scriptlet = LoadScriptlet(reader);
                        // LoadScriptlet returns null when the reader's ShouldLoadFrom is set.
                        if (scriptlet != null)
                        {
                            scriptletLoads.Add(new Pair<Scriptlet, Reader>(scriptlet, reader));
                            // Each scriptlet is tagged with its category name under the key
                            // "scriptlet-category".
                            scriptlet.setValue("scriptlet-category", cat.ToString());
                            // The Reloader lets the reader call this scriptlet's ReloadScriptlet.
                            reader.Reloader = new Reader.ReloadDelegate(scriptlet.ReloadScriptlet);
                        }
                        else if (shouldRecurse)
                        {
                            // As shown, StartRecursiveLoadCategory records Category.Information as
                            // the required category and returns a null scriptlet.
                            Scriptlet recurseScriptlet = StartRecursiveLoadCategory(cat, reader, out categoryRequiredToLoad);
                            scriptletLoads.Add(new Pair<Scriptlet, Reader>(recurseScriptlet, reader));
                        }
                        break;
                    }
                    catch (Exception e)
                    {
                        // HandleException shows a Retry/Cancel dialog; Retry loops back and builds
                        // a fresh Reader for the same file.
                        if (!HandleException(e, filename))
                        {
                            throw;
                        }
                    }
                }
            }

            // This code must be placed before the triggers are initialized so the "is running" count
            // is set properly to handle the DC check code running groups together
            CategoryData data;

            if (allScriptlets_.ContainsKey(cat) && !shouldRecurse)
            {
                // We are some recursion here
                data = allScriptlets_[cat];
            }
            else
            {
                // Only a top-level load (shouldRecurse true) attaches onComplete; a nested load
                // passes null.
                data = new CategoryData(cat, shouldRecurse ? onComplete : null);
            }
            foreach (Pair<Scriptlet, Reader> ScriptReadLoad in scriptletLoads)
            {
                Scriptlet script = ScriptReadLoad.first;
                bool alreadyInData = false;

                // Names must be unique within a category: when two files both yield a scriptlet
                // named X, the first one kept wins and the later one and its reader are dropped.
                foreach (Scriptlet pre in data.Scriptlets)
                {
                    if (pre.Name == script.Name)
                    {
                        alreadyInData = true;
                        break;
                    }
                }

                if (!alreadyInData)
                {
                    data.Scriptlets.Add(script);
                    allScriptletReaders_.Add(ScriptReadLoad.second);
                }
            }

            {
                if (categoryRequiredToLoad != null)
                {
                    // The required category must already be in allScriptlets_; otherwise the
                    // indexer throws KeyNotFoundException.
                    CategoryData categoryRequiredToLoadData = allScriptlets_[categoryRequiredToLoad.Value];
                    data.AddRequiredCategory(categoryRequiredToLoadData);
                }

                if (!allScriptlets_.ContainsKey(cat))
                {
                    allScriptlets_.Add(cat, data);
                }

                // An empty category completes at once, synchronously; otherwise completion waits
                // for the trigger and check runs.
                if (data.Scriptlets.Count > 0)
                {
                    ExecuteAllTriggers(data);
                }
                else
                {
                    data.GetOnCompleteEvent().Invoke();
                }
            }
        }

        #region Downloaded content loading
        // Downloaded content is handled by a global downloaded content loader
        // that is passed a list of the XML-nodes.
        internal void LoadContentFromString(Category cat, DownloadedContent scriptletList, OnCompleteDelegate onComplete)
        {
            // Unlike a directory load, a failing node here is logged and skipped without a dialog,
            // and readers are not added to allScriptletReaders_.
            List<Pair<Scriptlet, Reader>> scriptletLoads = new List<Pair<Scriptlet, Reader>>();
            // Only direct element children named scriptlet are read; DownloadedContent has already
            // rejected any other element names.
            foreach (XmlNode node in scriptletList.Xml.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element && node.Name == "scriptlet")
                {
                    // The reader is declared outside the try so the catch can log its name when
                    // the constructor succeeded but LoadScriptlet failed.
                    Reader reader = null;
                    try
                    {
                        reader = new Reader(node, cat);
                        Scriptlet scriptlet = LoadScriptlet(reader);
                        if (scriptlet != null)
                        {
                            scriptletLoads.Add(new Pair<Scriptlet, Reader>(scriptlet, reader));
                            scriptlet.setValue("scriptlet-category", cat.ToString());
                            reader.Reloader = new Reader.ReloadDelegate(scriptlet.ReloadScriptlet);
                        }
                    }
                    catch (Exception e)
                    {
                        if (reader != null)
                        {
                            log_.Error("Could not load scriptlet " + reader.Name + " from category " + cat.ToString() + " because of \"" + e.Message + "\". Skipping this scriptlet.");
                        }
                        else
                        {
                            log_.Error("Could not load unknown scriptlet from category " + cat.ToString() + " because of \"" + e.Message + "\". Skipping this scriptlet.");
                        }
                    }
                }
            }

            CategoryData data;

            // When the category already exists, new scriptlets merge into it by name, and this
            // call's onComplete is not attached.
            if (allScriptlets_.ContainsKey(cat))
            {
                // We are some recursion here
                data = allScriptlets_[cat];
            }
            else
            {
                data = new CategoryData(cat, onComplete);
            }
            foreach (Pair<Scriptlet, Reader> ScriptReadLoad in scriptletLoads)
            {
                Scriptlet script = ScriptReadLoad.first;
                bool alreadyInData = false;

                foreach (Scriptlet pre in data.Scriptlets)
                {
                    if (pre.Name == script.Name)
                    {
                        alreadyInData = true;
                        break;
                    }
                }

                if (!alreadyInData)
                {
                    data.Scriptlets.Add(script);
                }
            }

            {
                // Only the dictionary update takes the lock; the CategoryData above was built
                // without it.
                lock (this)
                {
                    if (!allScriptlets_.ContainsKey(cat))
                    {
                        allScriptlets_.Add(cat, data);
                    }
                }

                if (data.Scriptlets.Count > 0)
                {
                    ExecuteAllTriggers(data);
                }
                else
                {
                    data.GetOnCompleteEvent().Invoke();
                }
            }
        }

        /// <summary>
        /// Created on first use; the later calls reuse the same instance.
        /// </summary>
        private DownloadedContentLoader DownloadedContentLoader
        {
            get
            {
                if (downloadedContentLoader_ == null)
                {
                    downloadedContentLoader_ = new DownloadedContentLoader();
                }

                return downloadedContentLoader_;
            }
        }
        #endregion

        /// <summary>
        /// Queues each scriptlet's wrapped trigger code on the shared dynamic code runner and
        /// raises RunCount once per scriptlet. AllChecksComplete lowers it again, so a category
        /// with three scriptlets completes on the third decrement.
        /// </summary>
        private void ExecuteAllTriggers(CategoryData data)
        {
            DynamicCodeRunnerInterface dynamicCodeRunner = DynamicCodeRunnerStorage.Get;
            lock (this)
            {
                foreach (Scriptlet script in data.Scriptlets)
                {
                    string wrappedScriptletCode = script.GetExecutableJavaScriptCode(script.TriggerCode);
                    // The per-iteration local gives each callback its own scriptlet to capture.
                    Scriptlet scriptletCopy = script;
                    DynamicCode code = new DynamicCode(wrappedScriptletCode, script);
                    code.SetCallback(new CallbackDelegate((List<string> results) => { SetTriggerResult(scriptletCopy, results); }));

                    dynamicCodeRunner.Add(code);

                    data.RunCount++;
                }
            }
        }

        /// <summary>
        /// The first result must be exactly "true" to trigger, so "True" does not. An optional
        /// second result is stored as "id". Checks start whether or not the scriptlet triggered,
        /// but not when there are no results at all.
        /// </summary>
        private void SetTriggerResult(Scriptlet script, List<string> results)
        {
            if (results.Count == 0)
            {
                script.IsTriggered = false;
                return;
            }

            script.IsTriggered = (results[0] == "true");

            if (results.Count > 1)
            {
                script.setValue("id", results[1]);
            }

            script.ExecuteChecks((object s) =>
                {
                    ((Scriptlet)s).RequireStatusRerun();
                });
        }

        /// <summary>
        /// This is passed to every Scriptlet from LoadScriptlet. It lowers RunCount in each
        /// category that contains the scriptlet, and at zero queues handlers for every category
        /// then at zero, not only this one.
        /// </summary>
        private void AllChecksComplete(object s)
        {
            Scriptlet script = s as Scriptlet;

            lock (this)
            {
                foreach (CategoryData cd in allScriptlets_.Values)
                {
                    if (cd.Find(script))
                    {
                        cd.RunCount--;
                        if (cd.RunCount == 0)
                        {
                            ExecuteAllChecksCompleteEvent();
                        }
                    }
                }
            }
        }

        private void ExecuteAllChecksCompleteEvent(Category? cat)
        {
            // The handler list is captured now, inside AllChecksCompleteEvent, but the handlers
            // run later, when the main controller processes the queued operation.
            MainControllerStorage.Get.QueueAsynchronousProcess(AllChecksCompleteEvent(cat));
        }

        private void ExecuteAllChecksCompleteEvent()
        {
            ExecuteAllChecksCompleteEvent(null);
        }

        /// <summary>
        /// Collects the completion events of the categories whose RunCount is zero, all of them
        /// when cat is null. The returned delegate runs them under the lock, at most once thanks to
        /// hasExecuted, even if it is invoked twice.
        /// </summary>
        private ExecuteOperationDelegate AllChecksCompleteEvent(Category? cat)
        {
            List<ExecuteOperationDelegate> handlers = new List<ExecuteOperationDelegate>();
            lock (this)
            {
                foreach (CategoryData data in allScriptlets_.Values)
                {
                    if (data.RunCount == 0)
                    {
                        if (cat != null && (cat != data.Category))
                        {
                            continue;
                        }
                        handlers.Add(data.GetOnCompleteEvent());
                    }
                }
            }
            bool hasExecuted = false;
            return () =>
            {
                lock (this)
                {
                    if (!hasExecuted)
                    {
                        hasExecuted = true;
                        foreach (ExecuteOperationDelegate onCompleteEvents in handlers)
                        {
                            onCompleteEvents();
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Builds a Scriptlet wired to AllChecksComplete unless the reader's ShouldLoadFrom is set,
        /// in which case it returns null.
        /// </summary>
        private Scriptlet LoadScriptlet(Reader reader)
        {
            if (!reader.ShouldLoadFrom)
            {
                return new Scriptlet(reader, AllChecksComplete);
            }
            return null;
        }

        private Scriptlet StartRecursiveLoadCategory(Category originalCategory, Reader reader, out Category? categoryRequiredToLoad)
        {
            categoryRequiredToLoad = Category.Information;
            return null;
        }

        /// <summary>
        /// Logs the error and shows a modal Retry/Cancel box that blocks the calling thread. It
        /// returns true only for Retry.
        /// </summary>
        private bool HandleException(Exception exc, string filename)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("A scriptlet could not be loaded because of an error.\n");
            sb.Append(filename + "\n");
            sb.Append("could not be loaded because of this error:\n");
            sb.Append(exc.Message);

            log_.Error(sb.ToString());

            DialogResult result = MessageBox.Show(sb.ToString(), "Error", MessageBoxButtons.RetryCancel);

            return result == DialogResult.Retry;
        }

        /// <summary>
        /// Created on first use, stored as object and cast back on each access.
        /// </summary>
        public Runner ScriptRunner
        {
            get
            {
                if (scriptRunner_ == null)
                {
                    scriptRunner_ = new Runner();
                }
                return (Runner)scriptRunner_;
            }
        }

        Dictionary<Category, CategoryData> allScriptlets_;
        private troubleshooter.Loader troubleshooterLoader_ = new troubleshooter.Loader();
        private DownloadedContentLoader downloadedContentLoader_ = null;

        // Scriptlet running logic
        private object scriptRunner_ = null;
    }
}
