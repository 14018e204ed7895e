using System;
using System.Windows.Forms;
using asapi;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.testing.scriptresult
{
    /// <summary>
    /// The summary row of one pass of a script on a device: the script's name as a link, then the
    /// pass's result in its colour. The detail content, below it, is the detailed result of each
    /// test run of the script on the device (all devices when none is given).
    /// </summary>
    public class TestResultControl : DoubleBufferedTableLayoutPanel
    {
        public event EventHandler OnSummaryTestResultControlTitleClicked;

        private readonly Script script;
        private readonly Device device;
        private readonly SmartLinkLabel titleLinkLabel = new SmartLinkLabel();
        private readonly SmartLabel resultLabel = new SmartLabel();
        private FlowLayoutPanel detailContent;

        public TestResultControl(TestResult testResult, Script script, Device device)
        {
            this.script = script;
            this.device = device;
            ColumnCount = 2;
            AutoSize = true;
            titleLinkLabel.AutoSize = true;
            titleLinkLabel.Text = script.name() + (device != null ? " - " + device.name() : "");
            titleLinkLabel.LinkClicked += delegate
            {
                if (OnSummaryTestResultControlTitleClicked != null)
                {
                    OnSummaryTestResultControlTitleClicked(this, EventArgs.Empty);
                }
            };
            resultLabel.AutoSize = true;
            resultLabel.Text = Localization.GetString(testResult.toString());
            resultLabel.ForeColor = TestResultUtility.GetColorFromTestResult(testResult);
            Controls.Add(titleLinkLabel, 0, 0);
            Controls.Add(resultLabel, 1, 0);
        }

        public bool isDisplayingDetailContent()
        {
            return detailContent != null;
        }

        public void ShowDetailContent()
        {
            if (detailContent != null)
            {
                return;
            }
            detailContent = new FlowLayoutPanel();
            detailContent.FlowDirection = FlowDirection.TopDown;
            detailContent.AutoSize = true;
            foreach (MultiPassTestRun run in device != null ? ScriptUtility.GetMultiPassTestRunsForDevice(script, device) : AllRuns())
            {
                detailContent.Controls.Add(new DetailedTestResultControl(run, script));
            }
            Controls.Add(detailContent, 0, 1);
            SetColumnSpan(detailContent, 2);
        }

        public void HideDetailContent()
        {
            if (detailContent != null)
            {
                Controls.Remove(detailContent);
                detailContent.Dispose();
                detailContent = null;
            }
        }

        private System.Collections.Generic.IEnumerable<MultiPassTestRun> AllRuns()
        {
            for (uint i = 0; i < script.multiPassTestRunCount(); i++)
            {
                yield return script.multiPassTestRunAtIndex(i);
            }
        }
    }
}
