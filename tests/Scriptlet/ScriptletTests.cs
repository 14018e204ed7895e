using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        readonly string startFolder = Environment.CurrentDirectory;

        public ScriptletFolder()
        {
            Directory.CreateDirectory(Root);
            Environment.CurrentDirectory = Root;
            Write("templates/DynamicCodeRunnerScriptlet.xml", "<scriptlet name='DynamicCodeRunner'/>");
            MainControllerStorage.Set(this);
            AlertsCacheStorage.Set(this);
            var runner = (DynamicCodeRunner)DynamicCodeRunnerStorage.Get;
            for (int i = 0; i < 100 && runner.GetCodeRunnerScriptlet() == null; i++) System.Threading.Thread.Sleep(50);
        }

        // The runner's engine thread keeps the process alive until it is stopped.
        public void Dispose()
        {
            DynamicCodeRunnerStorage.Get.Dispose();
            Environment.CurrentDirectory = startFolder;
            Directory.Delete(Root, true);
        }

        public void Write(string path, string xml)
        {
            string full = Path.Combine(Root, "scriptlets", path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            File.WriteAllText(full, xml);
        }

        // Plays the script engine: hands each queued script to answer and reports its result,
        // until count scripts have been answered (answer gives null for scripts it leaves alone).
        public void RunScripts(int count, Func<string, string> answer)
        {
            var runner = (DynamicCodeRunner)DynamicCodeRunnerStorage.Get;
            while (count > 0)
            {
                ComResultData task = runner.GetNextTaskData();
                string result = answer(task.JScript);
                if (result == null) continue;
                count--;
                runner.SetResult(task.Id, result);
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
    
        const string List = "<scriptlet-list version='{0}' schema-version='1.0.0'>{1}</scriptlet-list>";

        void WriteMessages(params string[] nameAndContent)
        {
            string messages = Path.Combine(folder.Root, "scriptlets", "messages");
            if (Directory.Exists(messages)) Directory.Delete(messages, true);
            for (int i = 0; i < nameAndContent.Length; i += 2)
                folder.Write("messages/" + nameAndContent[i], nameAndContent[i + 1]);
        }

        [Fact]
        public void MessagesComeFromTheHighestCacheFile()
        {
            WriteMessages(
                "cache_9.xml", string.Format(List, 9, "<scriptlet name='old'/>"),
                "cache_10.xml", string.Format(List, 10, "<scriptlet name='new'/>"),
                "cache_11.txt", string.Format(List, 11, "<scriptlet name='other'/>"));

            loader.LoadCategory(Category.Message, list => { });

            Assert.NotNull(loader.GetLoadedScriptlet("new"));
            Assert.Null(loader.GetLoadedScriptlet("old"));
            Assert.Null(loader.GetLoadedScriptlet("other"));
        }

        [Fact]
        public void MalformedScriptletIsSkipped()
        {
            WriteMessages("cache_1.xml", string.Format(List, 1,
                "<scriptlet><title>no name</title></scriptlet><scriptlet name='good'/>" +
                "<scriptlet name='twice'><check name='a'/><check name='a'/></scriptlet>"));

            loader.LoadCategory(Category.Message, list => { });

            Assert.NotNull(loader.GetLoadedScriptlet("good"));
            Assert.Null(loader.GetLoadedScriptlet("twice"));
        }

        [Fact]
        public void TroubleshooterTreeIsLoadedWithItsNodes()
        {
            folder.Write("solutions/troubleshooters/net.troubleshooter",
                "<troubleshooter name='net'><start-node name='start'/>" +
                "<node name='start' solution='cable'><destination name='no' destination='router'/>" +
                "<destination name='yes' destination='done'/></node>" +
                "<node name='router' solution='reset_router'/><node name='done' solution='solved'/></troubleshooter>");
            bool loaded = false;

            loader.LoadCategory(Category.Troubleshooter, list => loaded = true);

            Assert.True(loaded);
            var tree = loader.GetLoadedTroubleshooter("net");
            Assert.Equal("start", tree.StartNode);
            Assert.Equal("router", tree.GetDestinationNode("start", "no"));
            Assert.Equal("reset_router", tree.GetNodeSolution(tree.GetDestinationNode("start", "no")));
            Assert.Equal(new[] { "done", "router", "start" }, tree.Destinations.OrderBy(n => n));
        }

        // A troubleshooter file that fails to read still counts as done, so the load completes.
        [Fact]
        public void MalformedTroubleshooterStillCompletesTheLoad()
        {
            string troubleshooters = Path.Combine(folder.Root, "scriptlets", "solutions", "troubleshooters");
            if (Directory.Exists(troubleshooters)) Directory.Delete(troubleshooters, true);
            folder.Write("solutions/troubleshooters/broken.troubleshooter", "<troubleshooter><start-node name='start'/></troubleshooter>");
            bool loaded = false;

            loader.LoadCategory(Category.Troubleshooter, list => loaded = true);
            Directory.Delete(troubleshooters, true);

            Assert.True(loaded);
        }

        [Fact]
        public void ScriptletsAreHandedOnByPriority()
        {
            folder.Write("security_action_items/low.xml", "<scriptlet name='low'><priority>return 1;</priority></scriptlet>");
            folder.Write("security_action_items/none.xml", "<scriptlet name='none'/>");
            folder.Write("security_action_items/high.xml", "<scriptlet name='high'><priority>return 5;</priority></scriptlet>");
            loader.LoadCategory(Category.SecurityActionItem, list => { });
            // Each fires its trigger and passes its status; two of them then report a priority.
            folder.RunScripts(8, js =>
                !js.Contains("'low'") && !js.Contains("'none'") && !js.Contains("'high'") ? null :
                js.Contains("return 1;") ? "1" : js.Contains("return 5;") ? "5" : js.Contains("return true;") ? "true" : "Passed");
            List<ViewableScriptlet> shown = null;
            loader.LoadCategory(Category.SecurityActionItem, list => shown = list);
            Assert.Equal(new[] { "high", "low", "none" }, shown.Select(v => v.Name));
        }

        [Fact]
        public void FailedCheckIsIgnoredAndEnabledThroughTheDataStore()
        {
            folder.Write("health_action_items/ignore.xml",
                "<scriptlet name='ignore'><check name='disk'><return-type>status</return-type>" +
                "<code>return diskIsFine();</code></check></scriptlet>");
            loader.LoadCategory(Category.HealthActionItem, list => { });
            // The trigger fires, then the check reports a failure.
            folder.RunScripts(2, js => !js.Contains("'ignore'") ? null : js.Contains("diskIsFine") ? "false" : "true");
            var scriptlet = loader.GetLoadedScriptlet("ignore");
            var result = folder.CheckResults.Single(r => r.Name == "disk");
            Assert.Equal(CheckResultStatus.Failed, scriptlet.getCheckResult("disk", true));
            Assert.Equal(ActionItemStatusCode.Failed, result.StatusCode);

            scriptlet.ScriptletController.IgnoreAllOpenIssues();
            Assert.True(result.IsIgnored);
            Assert.Equal(CheckResultStatus.Indeterminate, scriptlet.getCheckResult("disk", true));
            Assert.Equal(1, scriptlet.GetIgnoredFailedCheckResultCount());

            scriptlet.ScriptletController.EnableAllIssues();
            Assert.False(result.IsIgnored);
            Assert.Equal(CheckResultStatus.Failed, scriptlet.getCheckResult("disk", true));
        }

        [Fact]
        public void CheckRunsOnceTheChecksItDependsOnHaveStarted()
        {
            folder.Write("health_action_items/chain.xml", "<scriptlet name='chain'>" +
                "<check name='c'><depends>b</depends><return-type>status</return-type><code>return checkC();</code></check>" +
                "<check name='b'><depends>a</depends><return-type>status</return-type><code>return checkB();</code></check>" +
                "<check name='a'><return-type>status</return-type><code>return checkA();</code></check></scriptlet>");
            loader.LoadCategory(Category.HealthActionItem, list => { });
            // Answers the trigger and every check with true, until check c has run or the queue
            // stays empty for three seconds.
            var runner = (DynamicCodeRunner)DynamicCodeRunnerStorage.Get;
            for (int idle = 0; idle < 3; )
            {
                ComResultData task = runner.GetNextTaskData();
                if (task.JScript == "'GetNextTaskData timeout'") idle++;
                if (!task.JScript.Contains("'chain'")) continue;
                runner.SetResult(task.Id, task.JScript.Contains("return check") || task.JScript.Contains("return true;") ? "true" : "Passed");
                if (task.JScript.Contains("checkC")) break;
            }
            Assert.Equal(CheckResultStatus.Passed, loader.GetLoadedScriptlet("chain").getCheckResult("c", true));
        }

        [Fact]
        public void UrlIsConvertedOnlyInsideItsOwnUrl()
        {
            File.WriteAllText(Path.Combine(folder.Root, "ba.png"), "");
            File.WriteAllText(Path.Combine(folder.Root, "a.png"), "");
            string here = "file:///" + Directory.GetCurrentDirectory().Replace("\\", "/") + "/";

            string html = UtilityFunctions.ReplaceUrlPattern("url(ba.png) url(a.png)");

            Assert.Equal("url(" + here + "ba.png) url(" + here + "a.png)", html);
        }

        // A test's name and tips reach the page inside the TestFinished call the runner queues.
        [Fact]
        public void EngineTextWithAQuoteStaysOneJavaScriptString()
        {
            var quote = typeof(ScriptletLoader).Assembly.GetType("meldanix.models.scriptlet.actions.ObserverUtilities").GetMethod("SingleQuotedString");

            Assert.Equal(@"'Can\'t find the drive'", quote.Invoke(null, new object[] { "Can't find the drive" }));
        }

        class Displayer : ScriptletDisplayer
        {
            public string GetStyleName(string scriptletName) => "";
            public void SetStyleName(string scriptletName, string styleName) { }
            public void DisplayScriptlet(object scriptlet) { }
            public JavaScriptQueueInterface JavaScriptQueue => null;
            public string GetWebPageContentsForDebugging() => "";
        }

        [Fact]
        public void CreateControllerHandsTheViewToTheController()
        {
            folder.Write("information/viewed.xml", "<scriptlet name='viewed'/>");
            loader.LoadCategory(Category.Information, list => { });
            var scriptlet = loader.GetLoadedScriptlet("viewed");
            var view = new Displayer();

            scriptlet.CreateController(view, ViewableScriptlet.CompleteScriptletConversion(scriptlet));

            Assert.Same(view, scriptlet.ScriptletController.View);
        }
    }
}
