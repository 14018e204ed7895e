using System.Drawing;
using System.Windows.Forms;
using asapi;
using meldanix.views.custom.formatters;

namespace meldanix.views.pages.testing.scriptrunning
{
    /// <summary>
    /// The pass-by-pass summary of one test run of a script, as HTML; one dialog serves all the
    /// rows of a running script and is pointed at a row's test run before it is shown. Closing
    /// it only hides it.
    /// </summary>
    public class TestRunSummaryDialog : Form
    {
        private readonly Script script;
        private readonly WebBrowser browser = new WebBrowser();

        public TestRunSummaryDialog(Script script)
        {
            this.script = script;
            browser.Dock = DockStyle.Fill;
            Controls.Add(browser);
            Size = new Size(500, 400);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public void ChangeTestRunSpec(uint indexInScript)
        {
            MultiPassTestRun run = script.multiPassTestRunAtIndex(indexInScript);
            Text = run.testRunSpec().test().localizedName();
            browser.DocumentText = new TestRunHtmlSummary(run, true).ToString();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
