using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;
using meldanix.models.alerts;
using meldanix.models.properties;
using meldanix.models.properties.commandline;
using meldanix.models.scriptlet;
using meldanix.models.taskscheduler;
using Xunit;

namespace meldanix.tests.MeldanixStart
{
    // The jobs of 011 that run here without the hidden string table, through the classes that
    // MainController joins at its start (the licence check itself always refuses here). The
    // alerts cache registers itself with the scriptlet library, so these run beside the
    // scriptlet tests, never with them.
    [Collection("scriptlets")]
    public class MeldanixStartTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "meldanix-" + Guid.NewGuid().ToString("N"));
        readonly meldanix.tests.Scriptlet.ScriptletFolder folder;

        public MeldanixStartTests(meldanix.tests.Scriptlet.ScriptletFolder folder) { this.folder = folder; }

        public void Dispose() { if (Directory.Exists(root)) Directory.Delete(root, true); }

        // Command-line jobs: InitializeCommandLineManager's specification, then the parse that
        // decides which job the launch runs; an option outside it ends in the help message.
        [Fact]
        public void CommandLineGivesEachOptionItsArgumentAndRefusesUnknownOnes()
        {
            var manager = new CommandLineManager();
            var burnIn = new CommandLineOption("-b", "--burnin", "burn-in script");
            burnIn.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            manager.AddOptionToSpecifications(burnIn);
            var bigui = new CommandLineOption("-g", "--debugui", "debug UI script");
            bigui.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_OPTIONAL;
            manager.AddOptionToSpecifications(bigui);
            var oscheck = new CommandLineOption("-o", "--oscheck", "standalone help");
            oscheck.ShowInHelp = false;
            manager.AddOptionToSpecifications(oscheck);

            manager.InitializeArguments(new[] { "--burnin", "quick.xml", "-g", "-o" });

            Assert.Equal("quick.xml", manager.GetGivenOptionFromString("-b").Argument);
            Assert.True(manager.HasGivenOption("--debugui"));
            Assert.Null(manager.GetGivenOptionFromString("-g").Argument);
            Assert.True(manager.HasGivenOption("--oscheck"));
            Assert.Contains("--burnin", manager.GetHelpString());
            Assert.DoesNotContain("--oscheck", manager.GetHelpString());
            Assert.Throws<CommandLineException>(() => new CommandLineManager().InitializeArguments(new[] { "-x" }));
            Assert.Throws<CommandLineException>(() => manager.AddOptionToSpecifications(new CommandLineOption("-b", "--other", "")));
        }

        // Disk utility app: the scan that ToggleDiskScanner starts through DiskScannerManager; its
        // DiskObserver queues one record a top-level folder and ends with key -1.
        [Fact]
        public void DiskScannerManagerQueuesTheScannedFoldersUntilTheEndKey()
        {
            Directory.CreateDirectory(Path.Combine(root, "a", "deep"));
            Directory.CreateDirectory(Path.Combine(root, "b"));
            File.WriteAllBytes(Path.Combine(root, "a", "deep", "f.bin"), new byte[300]);
            File.WriteAllBytes(Path.Combine(root, "top.bin"), new byte[7]);

            var manager = new DiskScannerManager();
            manager.Start(root, DiskScannerManager.ScanType.ObserverScanning);
            var records = new Dictionary<int, long>();
            for (int i = 0; i < 200 && !records.ContainsKey(-1); i++)
            {
                var data = manager.ObserverData;
                if (data == null) { System.Threading.Thread.Sleep(50); continue; }
                records[data.m_key] = data.m_FileSize;
            }

            Assert.Equal(new[] { 0, 1, 2, -1 }, new List<int>(records.Keys).ToArray());
            Assert.Equal(7, records[0]);
            Assert.Contains(300L, records.Values);
            Assert.False(manager.IsScanningInternal);
        }

        // Alerts page: the counts the alerts views show come from the check results the
        // scriptlets register, filed under their scriptlet's category and split by the
        // ignored-checks policy and the warning level.
        [Fact]
        public void AlertsCacheCountsRegisteredIssuesByPolicyAndLevel()
        {
            folder.Write("information/alerted.xml", "<scriptlet name='alerted'/>");
            var loader = new meldanix.models.scriptlet.loader.ScriptletLoader();
            meldanix.models.scriptlet.loader.ScriptletLoader.Instance = loader;
            loader.LoadCategory(Category.Information, list => { });
            // Only a triggered scriptlet counts as shown in its category.
            folder.RunScripts(1, js => js.Contains("'alerted'") ? "true" : null);
            meldanix.models.scriptlet.Scriptlet scriptlet = loader.GetLoadedScriptlet("alerted");

            AlertsCacheInterface scriptletTestsCache = meldanix.models.scriptlet.external.AlertsCacheStorage.Get;
            AlertsCache cache = AlertsCache.Instance;
            meldanix.models.scriptlet.external.AlertsCacheStorage.Set(scriptletTestsCache);
            cache.ClearCheckResults();
            var disk = new CheckResult(scriptlet, "disk", ActionItemStatusCode.Failed, 3, () => false);
            cache.RegisterCheckResult(disk);
            cache.RegisterCheckResult(new CheckResult(scriptlet, "fan", ActionItemStatusCode.Failed, 2, () => true));
            cache.RegisterCheckResult(new CheckResult(scriptlet, "ok", ActionItemStatusCode.Passed, 4, () => false));

            Assert.Equal(Category.Information, disk.ScriptletLocation);
            Assert.Equal(3, cache.GetCheckResultCount(ActionItemStatusCode.Failed, AlertsCache.IgnoredChecksPolicy.ReturnOnlyUnignoredChecks));
            Assert.Equal(2, cache.GetCheckResultCount(ActionItemStatusCode.Failed, AlertsCache.IgnoredChecksPolicy.ReturnOnlyIgnoredChecks));
            Assert.Equal(7, cache.GetCheckResultCount(ActionItemStatusCode.Passed, AlertsCache.IgnoredChecksPolicy.ReturnOnlyUnignoredChecks));
            cache.ClearCheckResults();
        }

        // Network app: the machine's adapter list (NetworkToolkit) and the tool links, read from
        // projectbase/alltools.xml below the working folder, for this system's platform only.
        [Fact]
        public void NetworkAppListsTheAdaptersAndThePlatformsTools()
        {
            Assembly meldanix = typeof(MainController).Assembly;
            object toolkit = Activator.CreateInstance(meldanix.GetType("meldanix.apps.networkapp.NetworkToolkit"));
            Assert.NotEmpty((ArrayList)toolkit.GetType().GetField("alNetworkInterfaces").GetValue(toolkit));
            Assert.Null(toolkit.GetType().GetMethod("FindAdapterByID").Invoke(toolkit, new object[] { "no-such-adapter" }));

            Directory.CreateDirectory(Path.Combine(root, "projectbase"));
            File.Copy(Path.Combine(RepoRoot, "011_meldanix", "src", "apps", "networkapp", "alltools.xml"), Path.Combine(root, "projectbase", "alltools.xml"));
            string startFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = root;
            try
            {
                Type parserType = meldanix.GetType("meldanix.apps.networkapp.NetworkToolParser");
                MethodInfo getToolList = parserType.GetMethod("GetToolList");
                var windowsTools = (IList)getToolList.Invoke(Activator.CreateInstance(parserType), new object[] { "Win32NT" });
                Assert.Equal(6, windowsTools.Count);
                Assert.Empty((IList)getToolList.Invoke(Activator.CreateInstance(parserType), new object[] { "Unix" }));
            }
            finally
            {
                Environment.CurrentDirectory = startFolder;
            }
        }

        // Scheduled-task configure and teardown: the task that ConfigureScheduledTasks creates
        // when it is missing and TearDownScheduledTasks deletes, through MeldanixTask.
        [Fact]
        public void ScheduledTaskIsCreatedOnceFoundByNameAndDeleted()
        {
            Environment.SetEnvironmentVariable("TASKS_DIR", Path.Combine(root, "Tasks"));
            try
            {
                using (var task = new MeldanixTask("Nightly", "/usr/bin/meldanix", "-scan", root))
                {
                    Assert.False(task.Exists());
                    Assert.True(task.CreateNew(System.DateTime.Now.AddHours(1), MeldanixTask.TaskFrequency.Daily, MeldanixTask.TaskFeatures.None));
                    Assert.False(task.CreateNew(System.DateTime.Now, MeldanixTask.TaskFrequency.Daily, MeldanixTask.TaskFeatures.None));
                }
                using (MeldanixTask found = MeldanixTask.GetTaskFromName("Nightly"))
                {
                    Assert.Equal("-scan", found.Arguments);
                    Assert.True(found.NextRun > System.DateTime.Now);
                    Assert.True(found.Delete());
                    Assert.False(found.Exists());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("TASKS_DIR", null);
            }
        }

        static string RepoRoot
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Directory.Build.props"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }
    }
}
