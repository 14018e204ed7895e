using System;
using System.Collections.Generic;
using System.IO;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.views;
using Xunit;

namespace meldanix.tests.Scriptlet
{
    // The scriptlet library reads .\scriptlets\ below the current folder and keeps one script
    // runner per process, so these tests share one scriptlet folder and run alone.
    [CollectionDefinition("scriptlets", DisableParallelization = true)]
    public class ScriptletCollection : ICollectionFixture<ScriptletFolder> { }

    // The objects 011 hands to the *Storage classes: a main controller that runs queued work at
    // once and an alerts cache that keeps the check results it is given.
    public class ScriptletFolder : MainControllerInterface, AlertsCacheInterface, IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "scriptlets-" + Guid.NewGuid().ToString("N"));
        public readonly List<CheckResultInterface> CheckResults = new List<CheckResultInterface>();

        public ScriptletFolder()
        {
            Directory.CreateDirectory(Root);
            Environment.CurrentDirectory = Root;
            Write("templates/DynamicCodeRunnerScriptlet.xml", "<scriptlet name='DynamicCodeRunner'/>");
            MainControllerStorage.Set(this);
            AlertsCacheStorage.Set(this);
        }

        // The runner's engine thread keeps the process alive until it is stopped.
        public void Dispose() => DynamicCodeRunnerStorage.Get.Dispose();

        public void Write(string path, string xml)
        {
            string full = Path.Combine(Root, "scriptlets", path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            File.WriteAllText(full, xml);
        }

        // Plays the script engine: hands each queued script to answer and reports its result,
        // until count scripts of a scriptlet have been answered.
        public void RunScripts(Func<string, string> answer, int count)
        {
            var runner = (DynamicCodeRunner)DynamicCodeRunnerStorage.Get;
            for (int i = 0; i < 100 && runner.GetCodeRunnerScriptlet() == null; i++) System.Threading.Thread.Sleep(50);
            while (count > 0)
            {
                ComResultData task = runner.GetNextTaskData();
                if (!task.JScript.Contains("meldanix.scriptlet")) continue;
                count--;
                string result = answer(task.JScript);
                if (result != null) runner.SetResult(task.Id, result);
            }
        }

        public void AssertIsMainUIThread() { }
        public bool IsMainUIThread => true;
        public object DynamicCodeRunnerAsObject() => DynamicCodeRunnerStorage.Get;
        public void Invoke(ExecuteOperationDelegate eod) => eod();
        public void QueueAsynchronousProcess(ExecuteOperationDelegate eod) => eod();
        public object ScriptletLoaderAsObject() => ScriptletLoader.Instance;
        public void RegisterAllOffersLoadedEventUnsafe(string source, ExecuteOperationWithArg evt) { }
        public bool GetCommandLineOptionFromString(string option) => false;

        public void ClearCheckResults() => CheckResults.Clear();
        public List<IAlert> EngineAlerts => new List<IAlert>();
        public void Reset() { }
        public void RegisterScriptletStatus(string keyName, ActionItemStatusCode aisCode, string HealthOrSecurityName) { }
        public void RegisterCheckResult(CheckResultInterface newResult) => CheckResults.Add(newResult);
    }

    [Collection("scriptlets")]
    public class ScriptletTests
    {
        readonly ScriptletFolder folder;
        readonly ScriptletLoader loader = new ScriptletLoader();

        public ScriptletTests(ScriptletFolder folder)
        {
            this.folder = folder;
            ScriptletLoader.Instance = loader;
        }

        [Fact]
        public void LoadCategoryReadsItsScriptlets()
        {
            folder.Write("information/disk.xml",
                "<scriptlet name='disk'><title>Disk space</title><attribute name='size'>40</attribute></scriptlet>");
            folder.Write("information/net/dns.xml", "<scriptlet><title>DNS</title></scriptlet>");

            loader.LoadCategory(Category.Information, list => { });

            var disk = loader.GetLoadedScriptlet("disk");
            Assert.Equal("Disk space", disk.Value("title"));
            Assert.Equal("40", disk.Value("size"));
            Assert.Equal("Information", disk.Value("scriptlet-category"));
            Assert.NotNull(loader.GetLoadedScriptlet("information_net_dns"));
        }
    }
}
