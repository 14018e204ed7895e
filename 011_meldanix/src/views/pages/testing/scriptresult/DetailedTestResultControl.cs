/*
 * Builds a Windows Forms panel for one multi-pass test run, with a title link on top and a table
 * of detailed results below it. The constructor lays out the title and a flow panel, then
 * AddContent builds a three-column table, runs a TestResultIterator with this control as its
 * handler, and appends the table as a new row. HideDetailContent removes and disposes that table
 * and nulls the field, and the other detail methods read that null to tell whether details are
 * shown. A click on the linked part of the title only raises
 * OnDetailedTestResultControlTitleClicked; the control does not switch its own content.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using meldanix.models.script.scriptresult;
using meldanix.models.test;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using asapi;
using meldanix.models.properties;

namespace meldanix.views.pages.testing.scriptresult
{
    using DateTime = System.DateTime;

    /// <summary>
    /// This control is responsible for drawing the Test title and also the test results of the Test
    /// </summary>
    public class DetailedTestResultControl : DoubleBufferedTableLayoutPanel, ITestNameHolder, ITestResultHandler
    {
        /// <summary>
        /// Raised from titleLinkLabel_LinkClicked with this control as sender and EventArgs.Empty,
        /// and only when a handler is attached.
        /// </summary>
        public event DetailedTestResultControlTitleClicked OnDetailedTestResultControlTitleClicked;    
        private MultiPassTestRun multiPassTestRun;
        private Script script;
        ///<summary>
        ///This panel contains the content for the Test results and Tips will be rendered.
        ///</summary>
        private DoubleBufferedTableLayoutPanel detailedContentTable;        
        private System.ComponentModel.IContainer components;
        private SmartLinkLabel titleLinkLabel;
        private DoubleBufferedFlowLayoutPanel contentFlowLayoutPanel;

        /// <summary>
        /// The fields must be set before AddContent, because it reads both of them. Layout stays
        /// suspended while the rows are added.
        /// </summary>
        public DetailedTestResultControl(MultiPassTestRun multiPassTestRun, Script script)
        {
            this.InitializeComponent();
            this.SuspendLayout();
            this.multiPassTestRun = multiPassTestRun;
            this.script = script;
            this.AddContent();
            this.ResumeLayout(false);
            this.PerformLayout();           
        }

        private void AddContent()
        {
            this.detailedContentTable = new DoubleBufferedTableLayoutPanel();
            this.detailedContentTable.AutoSize = true;
            this.detailedContentTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.detailedContentTable.Dock = DockStyle.Fill;
            this.detailedContentTable.Controls.Clear();
            this.detailedContentTable.RowCount = 0;
            this.detailedContentTable.RowStyles.Clear();
            this.detailedContentTable.ColumnCount = 3;
            this.detailedContentTable.ColumnStyles.Add(new ColumnStyle());
            this.detailedContentTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.detailedContentTable.ColumnStyles.Add(new ColumnStyle());
            // The iterator receives this control as its handler, and the ITestResultHandler
            // methods below do nothing but return true.
            new TestResultIterator(this.multiPassTestRun, this.script, this).Start();
            // If the table still has no rows once the iterator returns, a placeholder label is
            // shown instead.
            if (this.detailedContentTable.RowCount == 0)
            {                
                SmartLabel label = new SmartLabel();
                label.AutoSize = true;
                label.Text = Localization.GetString("Preparing_Test_Results.");
                // The label goes into row 0 of column 0, and RowCount is not raised for it.
                this.detailedContentTable.Controls.Add(label, 0, this.detailedContentTable.RowCount);
            }
            // Post-increment puts the table in the current last row index and then grows the
            // count. After InitializeComponent RowCount is 2, so the table lands in row 2 and
            // RowCount becomes 3. HideDetailContent undoes this by subtracting one.
            this.Controls.Add(this.detailedContentTable, 0, this.RowCount++);
            // The title becomes a link only for scripts with more than one pass.
            if (this.script.passes() > 1)
            {
                this.titleLinkLabel.Text = this.multiPassTestRun.testRunSpec().test().localizedName();
                this.titleLinkLabel.Text = this.titleLinkLabel.Text + Localization.GetString("Expanded_Title_Description.");
                // LinkArea takes a start and a length, so "end" is really a length. For example,
                // with a 20-character title and description and a 12-character link text, this
                // gives LinkArea(20, 12), and the trailing "." stays outside the link.
                int start = this.titleLinkLabel.Text.Length;
                string quickReviewLinkText = Localization.GetString("ShowResultsSummary.");
                int end = quickReviewLinkText.Length;
                this.titleLinkLabel.Text = this.titleLinkLabel.Text + quickReviewLinkText + ".";
                this.titleLinkLabel.LinkArea = new LinkArea(start, end);
            }
        }

        public string TestName
        {
            get
            {
                return this.titleLinkLabel.Text;
            }
            set
            {
                this.titleLinkLabel.Text = value;
            }
        }


        private void titleLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(this.OnDetailedTestResultControlTitleClicked != null)
            {
                this.OnDetailedTestResultControlTitleClicked(this, EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Whether details are shown depends only on whether the table field is non-null.
        /// </summary>
        public bool isDisplayingDetailContent()
        {
            if (this.detailedContentTable != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The guard stops a second table from being added. After a hide, this runs the iterator
        /// again.
        /// </summary>
        public void ShowDetailContent()
        {
            if (this.detailedContentTable != null)
            {
                return;
            }
            this.AddContent();
        }

        /// <summary>
        /// The title is rebuilt here for any pass count, using the Hide_Results_Summary text in
        /// place of the ShowResultsSummary text that AddContent uses.
        /// </summary>
        public void HideDetailContent()
        {
            if (this.detailedContentTable != null)
            {
                this.Controls.Remove(this.detailedContentTable);
                this.RowCount = this.RowCount - 1;
                this.detailedContentTable.Dispose();
                this.detailedContentTable = null;
                this.titleLinkLabel.Text = this.multiPassTestRun.testRunSpec().test().localizedName();
                this.titleLinkLabel.Text = this.titleLinkLabel.Text + Localization.GetString("Expanded_Title_Description.");
                int start = this.titleLinkLabel.Text.Length;
                string quickReviewLinkText = Localization.GetString("Hide_Results_Summary.");
                int end = quickReviewLinkText.Length;
                this.titleLinkLabel.Text = this.titleLinkLabel.Text + quickReviewLinkText + ".";
                this.titleLinkLabel.LinkArea = new LinkArea(start, end);
            }
        }
        
        public bool OnTest(string TestName, TestResult overallTestResult, string ErrorCode, asapi.Test test, asapi.Device device)
        {
            return true;
        }
        
        public bool OnTip(TipType tipType, string Text, string ExtendedText)
        {
            return true;
        }

        public bool OnTestExit()
        {
            return true;
        }

        public bool OnEvent(string Event, string Message, DateTime Timestamp, uint passNumber, TestResult passTestResult, UIEventType UIEventType)
        {
            return true;
        }

        /// <summary>
        /// contentFlowLayoutPanel was created with the components container, so it is released
        /// along with it here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The title goes in row 0 and the flow panel in row 1, which leaves RowCount at 2 for
        /// AddContent to build on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleLinkLabel = new SmartLinkLabel();
            this.contentFlowLayoutPanel = new DoubleBufferedFlowLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // titleLinkLabel
            // 
            this.titleLinkLabel.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.titleLinkLabel.AutoSizeVertical = true;
            this.titleLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            this.titleLinkLabel.Location = new System.Drawing.Point(3, 0);
            this.titleLinkLabel.Name = ("titleLinkLabel");
            this.titleLinkLabel.Size = new System.Drawing.Size(194, 0);
			this.titleLinkLabel.SmartLinkLabelBehavior = SmartLinkLabelBehavior.NeverUnderline;
            this.titleLinkLabel.SmartFont = new SmartFont(views.custom.utilities.SmartFontStyle.Bold);
            this.titleLinkLabel.TabIndex = 0;
            this.titleLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.titleLinkLabel_LinkClicked);
            // 
            // contentFlowLayoutPanel
            // 
            this.contentFlowLayoutPanel.AutoSize = true;
            this.contentFlowLayoutPanel.Dock = DockStyle.Fill;
			this.contentFlowLayoutPanel.Location = new System.Drawing.Point(20, 3);
            this.contentFlowLayoutPanel.Margin = new Padding(20, 3, 10, 10);
            this.contentFlowLayoutPanel.Name = ("contentFlowLayoutPanel");
            this.contentFlowLayoutPanel.Size = new System.Drawing.Size(177, 94);
            this.contentFlowLayoutPanel.TabIndex = 1;
            // 
            // DetailedTestResultControl
            // 
            this.AutoSize = true;
            this.ColumnCount = 1;
            this.ColumnStyles.Add(new ColumnStyle());
            this.Controls.Add(this.titleLinkLabel, 0, 0);
            this.Controls.Add(this.contentFlowLayoutPanel, 0, 1);
            this.Dock = DockStyle.Fill;
            this.RowCount = 2;
            this.RowStyles.Add(new RowStyle());
            this.RowStyles.Add(new RowStyle());
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
