using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using meldanix.helpers.Utilities;
using meldanix.models.properties;
using meldanix.models.properties.commandline;
using meldanix.models.script.conditionalscripts;
using meldanix.models.taskscheduler;
using Xunit;

namespace meldanix.tests.MeldanixStart
{
    using DateTime = System.DateTime;

    // 011's models and helpers that run without the hidden string table: the command line, the
    // scheduled task's triggers (TASKS_DIR is process-wide, so this runs beside the other
    // MeldanixStart tests, never with them) and the web page reader.
    [Collection("scriptlets")]
    public class ModelsTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "meldanix-" + Guid.NewGuid().ToString("N"));

        public ModelsTests() { Environment.SetEnvironmentVariable("TASKS_DIR", Path.Combine(root, "Tasks")); }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TASKS_DIR", null);
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        // A burn-in option without its script is refused like an unknown option.
        [Fact]
        public void RequiredArgumentMissingAtTheEndIsRefused()
        {
            var manager = new CommandLineManager();
            var burnIn = new CommandLineOption("-b", "--burnin", "burn-in script");
            burnIn.ArgumentRequirement = CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED;
            manager.AddOptionToSpecifications(burnIn);

            Assert.Throws<CommandLineException>(() => manager.InitializeArguments(new[] { "-b" }));
        }

        [Fact]
        public void ScheduledTaskReadsBackItsFrequency()
        {
            using (var task = new MeldanixTask("Quarterly", "/usr/bin/meldanix", "-scan", root))
            {
                Assert.True(task.CreateNew(DateTime.Now.AddDays(1), MeldanixTask.TaskFrequency.EveryThreeMonths, MeldanixTask.TaskFeatures.None));
                Assert.Equal(MeldanixTask.TaskFrequency.EveryThreeMonths, task.Frequency);
            }
            using (var task = new MeldanixTask("Retry", "/usr/bin/meldanix", "-scan", root))
            {
                Assert.True(task.CreateNew(DateTime.Now.AddDays(1), MeldanixTask.TaskFrequency.PersistentRetry, MeldanixTask.TaskFeatures.None));
                Assert.Equal(MeldanixTask.TaskFrequency.PersistentRetry, task.Frequency);
            }
        }

        [Fact]
        public void LastDayMonthlyTaskRunsOnTheLastDayOfA30DayMonth()
        {
            var begin = new DateTime(DateTime.Now.Year + 2, 4, 2, 10, 0, 0);
            using (var task = new MeldanixTask("LastDay", "/usr/bin/meldanix", "-scan", root))
            {
                Assert.True(task.CreateNew(begin, MeldanixTask.TaskFrequency.LastDayMonthly, MeldanixTask.TaskFeatures.None));
                Assert.Equal(new DateTime(begin.Year, 4, 30, 10, 0, 0), task.NextRun);
            }
        }

        [Fact]
        public void TaskAskedToRunOnACDoesNotStartOnBatteries()
        {
            using (var task = new MeldanixTask("OnAC", "/usr/bin/meldanix", "-scan", root))
                Assert.True(task.CreateNew(DateTime.Now.AddDays(1), MeldanixTask.TaskFrequency.Daily, MeldanixTask.TaskFeatures.RunOnAC));
            using (var tasks = new global::TaskScheduler.ScheduledTasks())
            using (var saved = tasks.OpenTask("OnAC"))
                Assert.True((saved.Flags & global::TaskScheduler.TaskFlags.DontStartIfOnBatteries) != 0);
        }

        // An address on this machine where nothing listens: a port the system hands out, freed again.
        static string FreeLocalUrl()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            return url;
        }

        // The page's charset comes from its content type; without one, UTF-8 is read.
        [Fact]
        public void WebPageIsDecodedWithTheCharsetOfItsContentType()
        {
            string url = FreeLocalUrl();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            var server = new Thread(() =>
            {
                foreach (var reply in new[] { new[] { "text/plain; charset=utf-16", "utf-16" }, new[] { "text/html", "utf-8" } })
                {
                    var context = listener.GetContext();
                    context.Response.ContentType = reply[0];
                    byte[] body = Encoding.GetEncoding(reply[1]).GetBytes("h\u00e9");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            server.Start();
            try
            {
                Assert.Equal("h\u00e9", GetWebPage.Get(url));
                Assert.Equal("h\u00e9", GetWebPage.Get(url));
            }
            finally
            {
                server.Join(5000);
                listener.Close();
            }
        }

        // A post that fails (here no server listens) gives null, not the error's text as a body.
        [Fact]
        public void FailedPostGivesNoBody()
        {
            string url = FreeLocalUrl();

            Assert.Null(GetWebPage.Post(url, "a=1"));
        }

        // A nested script group without a name is read with its children, not thrown on (which ended the spec file's parse).
        [Fact]
        public void NestedScriptGroupWithoutNameIsRead()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<userScripts><userScripts /></userScripts>");
            MethodInfo getSpecElement = typeof(ScriptSpecificationCache).GetMethod("GetSpecElement", BindingFlags.NonPublic | BindingFlags.Instance);

            var group = (ScriptGroup)getSpecElement.Invoke(ScriptSpecificationCache.Instance, new object[] { doc.DocumentElement });

            Assert.IsType<ScriptGroup>(Assert.Single(group.Children));
        }
    }
}
