/*
 * Shows a script while it runs: one row per test run spec, grouped under a device header whenever
 * the device changes, above an overall-progress box. The second constructor builds those rows from
 * the script, then registers observer wrappers whose events drive the percentage label, the
 * current device name and the progress message. Events that may arrive off the UI thread are
 * marshalled onto it before any control is touched. The Cancel button sends an abort action, and
 * OnScriptFinishedRunning switches to the results page through the action manager. The two cached
 * flags read the script field, so they only work after the second constructor has set it.
 */
using asapi;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.testing;
using meldanix.helpers.externalinterfaces;
using meldanix.models.engine;
using meldanix.models.scriptlet.external;
using meldanix.models.test;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using System.Windows.Forms;
using meldanix.models.script;

namespace meldanix.views.pages.testing.scriptrunning
{
   /// <summary>
   /// As an IRunScriptActionObserver, it reacts to OnScriptFinishedRunning by navigating to the
   /// results page.
   /// </summary>
   public class HASScriptRunningPage : UserControl, IRunScriptActionObserver
   {
      /// <summary>
      /// The container given to the constructor; it is passed on unchanged to
      /// ShowScriptResultsPage.
      /// </summary>
      private UIScriptContainer uiScriptContainer = null;
      /// <summary>
      /// Taken from the container. The rows, the cached flags and the handlers all read it, so it
      /// stays null if only the parameterless constructor runs.
      /// </summary>
      private Script script = null;
      /// <summary>
      /// Shared by every row when the script has no parallel test; disposed in Dispose.
      /// </summary>
      private TestRunSummaryDialog testRunSummaryDialog;
      /// <summary>
      /// Held for the page's lifetime; its OnScriptStateChange event feeds
      /// HandleScriptChangedEvent.
      /// </summary>
      private ScriptObserverWrapper scriptObserverWrapper;
      private TestRunObserverWrapper tRunObserverWrapper;

      //
      // Used for identifying whether any tests of this script are parallel or not
      //

      private bool? scriptHasParallelTests = null;
      /// <summary>
      /// Computed on first read and then cached. Later reads never rescan the script. The scan
      /// stops at the first parallel spec: for specs [serial, parallel, serial] it stops at index 1
      /// and returns true.
      /// </summary>
      private bool ScriptHasParallelTests
      {
         get
         {
            if (scriptHasParallelTests == null)
            {
               scriptHasParallelTests = false;

               for (uint i = 0; i < script.testRunSpecCount(); i++)
               {
                  TestRunSpec trs = script.testRunSpecAtIndex(i);

                  if (trs.isParallel())
                  {
                     scriptHasParallelTests = true;
                     break;
                  }
               }
            }

            // The cast cannot fail because the branch above always assigns a value before this
            // point.
            return (bool)scriptHasParallelTests;
         }
      }

      //
      // Used for identifying whether any tests of this script are iteractive or not
      //

      private bool? scriptContainsInteractiveTests = null;
      /// <summary>
      /// Same lazy, cached scan as ScriptHasParallelTests, but it asks each spec's test whether it
      /// is interactive.
      /// </summary>
      private bool ScriptContainsInteractiveTests
      {
         get
         {
            if (scriptContainsInteractiveTests == null)
            {
               scriptContainsInteractiveTests = false;

               for (uint i = 0; i < script.testRunSpecCount(); i++)
               {
                  TestRunSpec trs = script.testRunSpecAtIndex(i);

                  Test test = trs.test();

                  if (test.isInteractive())
                  {
                     scriptContainsInteractiveTests = true;
                     break;
                  }
               }
            }

            return (bool)scriptContainsInteractiveTests;
         }
      }

      //
      // Constructors
      //

      public HASScriptRunningPage()
      {
         InitializeComponent();

         // Fonts and texts are applied after InitializeComponent, because the label fields are
         // still null before it runs.
         deviceNameLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
         deviceLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
         progressPercentLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
         overallProgressLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
         cancelPrompt.SmartFont = new SmartFont(SmartFontSize.Header_2);
         progressMessageLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);

         cancelImage.Image = ImageManager.GetImage48(Str.ApplicationLarge);
         cancelPrompt.Text = Localization.GetString(Str.ButtonCancelScript);
         cancelButton.Text = Localization.GetString(Str.ButtonCancelScript);
         overallProgressBox.Text = Localization.GetString(Str.OverallProgressLabel);
         // The label gets a colon appended, while the group box title above uses the same string
         // without one.
         overallProgressLabel.Text = Localization.GetString(Str.OverallProgressLabel) + Str.Colon;
         deviceLabel.Text = Localization.GetString(Str.CurrentDeviceLabel) + Str.Colon;
         progressMessageLabel.Text = Localization.GetString(Str.CurrentProgressMessageLabel);
         progressMessageTextLabel.Text = Localization.GetString(Str.PleaseWaitEllipsis);
      }

      /// <summary>
      /// Chains to the parameterless constructor so all controls exist before rows are added to
      /// runningResultPanel.
      /// </summary>
      public HASScriptRunningPage(UIScriptContainer uiScriptContainer)
         : this()
      {
         // Collects the rows added since the last device header. The list is flushed at each
         // device change and once after the loop, so duplicate test names are resolved within one
         // device group only.
         List<ITestNameHolder> testNameHoldersToUpdate = new List<ITestNameHolder>();

         this.uiScriptContainer = uiScriptContainer;

         this.script = uiScriptContainer.Script;

         testRunSummaryDialog = new TestRunSummaryDialog(script);

         deviceNameLabel.Text = "";
         // Holds the unformatted Str.HundredPercentProgress until the first SCRIPT_EVENT formats
         // it with the real percentage.
         progressPercentLabel.Text = Str.HundredPercentProgress;

         Device device = null;
         // Clears the row count and row styles set by the designer, so rows are numbered from zero
         // and each gets its own auto-size style.
         runningResultPanel.RowCount = 0;
         runningResultPanel.RowStyles.Clear();
         bool startWithOddRow = false;
         TestRunRow testRunRow;
         DeviceHeaderControl deviceHeaderControl = null;

         // A header is added whenever the device GUID differs from the previous spec's. Specs for
         // devices A, B, A therefore produce three headers, not two.
         for (uint i = 0; i < this.script.testRunSpecCount(); i++)
         {
            TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);

            // if current device is different from previous one, update
            // device header
            if ((device == null) ||
                (device.guid() != testRunSpec.device().guid()))
            {
               device = testRunSpec.device();

               deviceHeaderControl = new DeviceHeaderControl(device);
               deviceHeaderControl.Dock = DockStyle.Fill;

               // Postfix increment: the control goes into the current last row index, then the
               // count grows by one.
               this.runningResultPanel.Controls.Add(deviceHeaderControl, 0, runningResultPanel.RowCount++);

               runningResultPanel.RowStyles.Add(new RowStyle());

               // Reset starWithOddRow back to false; so it is as if each device start with row number 1, and row number 1 is even
               // so next row should start with startWithOddRow = true;
               startWithOddRow = false;

               // Fixes names for the group just finished; at the first header the list is still
               // empty.
               TestUtility.FixTestNamesWhenDuplicates(testNameHoldersToUpdate);
               testNameHoldersToUpdate.Clear();
            }

            // Create and instantiate a new TestRunRow, setting up the testRunRow accordingly
            testRunRow = new TestRunRow(testRunSpec, script.passes(), startWithOddRow);

            // The choice is made for the whole script. If any test is parallel, no row gets the
            // scrolling parent or the summary dialog.
            if (ScriptHasParallelTests)
            {
               testRunRow.HasParallelTests = true;
            }
            else
            {
               testRunRow.ScrollingParent = this.scrollingPanel;
               testRunRow.TestRunSummaryDialog = testRunSummaryDialog;
            }

            testRunRow.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Matches the panel width so the right anchor stretches the row with the panel.
            testRunRow.Width = runningResultPanel.Width;

            this.runningResultPanel.Controls.Add(testRunRow, 0, runningResultPanel.RowCount++);

            runningResultPanel.RowStyles.Add(new RowStyle());

            testNameHoldersToUpdate.Add(testRunRow);

            // Alternates the row shading: each device's first row uses false, then true, false,
            // and so on.
            startWithOddRow = !startWithOddRow;
         }

         // Fix Test Names When Duplicates
         TestUtility.FixTestNamesWhenDuplicates(testNameHoldersToUpdate);

         // Set the scrolling area to be the same as runningResultPanel's size (which is a dynamic size)
         this.scrollingPanel.AutoScrollMinSize = this.runningResultPanel.Size;

         // Register script observer.  We need callbacks to get information about what test the
         // script is on.
         scriptObserverWrapper = new ScriptObserverWrapper();
         // The wrappers are registered with the script before their C# events are subscribed
         // below.
         script.registerScriptObserver(scriptObserverWrapper);

         tRunObserverWrapper = new TestRunObserverWrapper();
         script.registerTestRunObserver(tRunObserverWrapper);

         scriptObserverWrapper.OnScriptStateChange += HandleScriptChangedEvent;
         tRunObserverWrapper.OnTestStateChanged += HandleTestChangedEvent;
      }
      //
      // Event handlers
      //

      //
      // HandleScriptChangedEvent
      //
      private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(HASScriptRunningPage));

      /// <summary>
      /// Finished and aborted events are only logged here, and not while the application is
      /// exiting. Navigation happens in OnScriptFinishedRunning. SCRIPT_EVENT refreshes the
      /// percentage, and other event types are ignored.
      /// </summary>
      private void HandleScriptChangedEvent(Object source, ScriptStateChangeEventInterface args)
      {
         if (args.Type == ScriptEventType.SCRIPT_FINISHED ||
             args.Type == ScriptEventType.SCRIPT_ABORTED)
         {
            if (!MainController.Instance.ExitInitiated)
            {
               LOG.Debug(Str.SCRIPT_FINSHED_LABEL);
            }
         }

         if (args.Type == ScriptEventType.SCRIPT_EVENT)
         {
            ThreadSafeUpdatePercentage(null);
         }
      }

      private void ThreadSafeShowScriptResultPage(object[] args)
      {
         if (InvokeRequired)
         {
            // BeginInvoke queues the call without blocking the caller. Wrapping args in a new
            // array makes it arrive as the single parameter instead of being spread out.
            BeginInvoke(new AsyncInvokeDelegate(ThreadSafeShowScriptResultPage), new object[] { args });
         }
         else
         {
            MainController.Instance.AssertIsMainUIThread();

            MainController.Instance.ActionManager.Execute(new ShowScriptResultsPage(uiScriptContainer));
         }
      }

      private void ThreadSafeUpdatePercentage(object[] args)
      {
         if (this.InvokeRequired)
         {
            // Invoke blocks the observer's thread until the label update has run on the UI thread.
            Invoke(new AsyncInvokeDelegate(ThreadSafeUpdatePercentage), new object[] { args });
         }
         else
         {
            MainController.Instance.AssertIsMainUIThread();

            // update the overall progress percentage
            progressPercentLabel.Text = string.Format(Str.HundredPercentProgress,
                                                      script.percentComplete());
            // The label colour follows the script's current result, not the percentage.
            progressPercentLabel.ForeColor = TestResultUtility.GetColorFromTestResult(this.script.result());
         }
      }

      //
      // HandleTestChangedEvent
      //
      private void HandleTestChangedEvent(Object source, TestStateArgsInterface args)
      {
         // If this is the first progress update for this test run, update the Test Status
         // controls.
         if (args.Type == TestRunEventType.TESTING_START ||
             args.Type == TestRunEventType.TEST_PERCENT_COMPLETE)
         {
            // Wrapped in an array because AsyncInvokeDelegate takes object[];
            // ThreadSafeUpdateLabels reads it back from index 0.
            ThreadSafeUpdateLabels(new object[] { args });
         }
      }

      private void ThreadSafeUpdateLabels(object[] args)
      {
         if (this.InvokeRequired)
         {
            Invoke(new AsyncInvokeDelegate(ThreadSafeUpdateLabels), new object[] { args });
         }
         else
         {
            MainController.Instance.AssertIsMainUIThread();

            // Expects a TestStateChangeArgs. Any other TestStateArgsInterface makes the as-cast
            // return null, and the next line then throws.
            TestStateChangeArgs ttArgs = args[0] as TestStateChangeArgs;

            deviceNameLabel.Text = ttArgs.TestRunInfo.device().name();

            // TESTING_START resets the message to the please-wait text. TEST_PERCENT_COMPLETE
            // shows the run's own progress information.
            if (ttArgs.Type == TestRunEventType.TESTING_START)
            {
               this.progressMessageTextLabel.Text = Localization.GetString(Str.PleaseWaitEllipsis);
            }
            else
            {
               this.progressMessageTextLabel.Text = ttArgs.TestRunInfo.progressInformation();
            }
         }
      }

      private void cancelButton_Click(object sender, EventArgs e)
      {
         Button button = (Button)sender;
         // The button is disabled before the abort action runs and nothing on this page enables it
         // again, so only one abort is sent.
         button.Enabled = false;
         MainController.Instance.ActionManager.Execute(new AbortScriptAction(this.script));
      }

      /// <summary>
      /// Called through IRunScriptActionObserver from a thread that may not be the UI thread, so it
      /// goes through the marshalling helper.
      /// </summary>
      public void OnScriptFinishedRunning()
      {
         ThreadSafeShowScriptResultPage(null);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }

         // The summary dialog is disposed whenever Dispose runs, whether or not disposing is true.
         if (testRunSummaryDialog != null)
         {
            testRunSummaryDialog.Dispose();
         }

         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private DoubleBufferedTableLayoutPanel bodyPanel;
      private DoubleBufferedTableLayoutPanel headerPanel;
      private SmartButton cancelButton;
      private PictureBox cancelImage;
      private SmartLabel cancelPrompt;
      private SeparatorLine separatorLine1;
      private SeparatorLine separatorLine2;
      private DoubleBufferedPanel scrollingPanel;
      /// <summary>
      /// Auto-sizes vertically inside the auto-scrolling panel. The constructor copies its size
      /// into AutoScrollMinSize after adding the rows.
      /// </summary>
      private DoubleBufferedTableLayoutPanel runningResultPanel;
      private SmartGroupBox overallProgressBox;
      private System.Windows.Forms.FlowLayoutPanel progressFlowPanel;
      private SmartLabel overallProgressLabel;
      private SmartLabel progressPercentLabel;
      private SmartLabel deviceLabel;
      private SmartLabel deviceNameLabel;
      private SmartLabel progressMessageLabel;
      private SmartLabel progressMessageTextLabel;

      /// <summary>
      /// Stays null unless the designer adds components; Dispose checks for that.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.bodyPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
         this.headerPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
         this.cancelButton = new meldanix.views.custom.controls.SmartButton();
         this.cancelImage = new System.Windows.Forms.PictureBox();
         this.cancelPrompt = new meldanix.views.custom.controls.SmartLabel();
         this.separatorLine1 = new meldanix.views.custom.controls.SeparatorLine();
         this.separatorLine2 = new meldanix.views.custom.controls.SeparatorLine();
         this.scrollingPanel = new meldanix.views.custom.controls.DoubleBufferedPanel();
         this.runningResultPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
         this.overallProgressBox = new meldanix.views.custom.controls.SmartGroupBox();
         this.progressFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.overallProgressLabel = new meldanix.views.custom.controls.SmartLabel();
         this.progressPercentLabel = new meldanix.views.custom.controls.SmartLabel();
         this.deviceLabel = new meldanix.views.custom.controls.SmartLabel();
         this.deviceNameLabel = new meldanix.views.custom.controls.SmartLabel();
         this.progressMessageLabel = new meldanix.views.custom.controls.SmartLabel();
         this.progressMessageTextLabel = new meldanix.views.custom.controls.SmartLabel();
         this.bodyPanel.SuspendLayout();
         this.headerPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cancelImage)).BeginInit();
         this.scrollingPanel.SuspendLayout();
         this.overallProgressBox.SuspendLayout();
         this.progressFlowPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // bodyPanel
         // 
         this.bodyPanel.ColumnCount = 1;
         this.bodyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.bodyPanel.Controls.Add(this.headerPanel, 0, 0);
         this.bodyPanel.Controls.Add(this.separatorLine1, 0, 1);
         this.bodyPanel.Controls.Add(this.separatorLine2, 0, 3);
         this.bodyPanel.Controls.Add(this.scrollingPanel, 0, 2);
         this.bodyPanel.Controls.Add(this.overallProgressBox, 0, 4);
         this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.bodyPanel.Location = new System.Drawing.Point(0, 0);
         this.bodyPanel.Name = "bodyPanel";
         this.bodyPanel.RowCount = 5;
         this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
         this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.bodyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 94F));
         this.bodyPanel.Size = new System.Drawing.Size(800, 600);
         this.bodyPanel.TabIndex = 0;
         // 
         // headerPanel
         // 
         this.headerPanel.ColumnCount = 3;
         this.headerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
         this.headerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.22504F));
         this.headerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.77497F));
         this.headerPanel.Controls.Add(this.cancelButton, 2, 0);
         this.headerPanel.Controls.Add(this.cancelImage, 0, 0);
         this.headerPanel.Controls.Add(this.cancelPrompt, 1, 0);
         this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.headerPanel.Location = new System.Drawing.Point(0, 0);
         this.headerPanel.Margin = new System.Windows.Forms.Padding(0);
         this.headerPanel.Name = "headerPanel";
         this.headerPanel.RowCount = 1;
         this.headerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.headerPanel.Size = new System.Drawing.Size(800, 60);
         this.headerPanel.TabIndex = 0;
         // 
         // cancelButton
         // 
         this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.cancelButton.Location = new System.Drawing.Point(693, 18);
         this.cancelButton.Name = "cancelButton";
         this.cancelButton.Size = new System.Drawing.Size(75, 23);
         this.cancelButton.TabIndex = 0;
         this.cancelButton.Text = "cancelButton";
         this.cancelButton.UseVisualStyleBackColor = true;
         this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
         // 
         // cancelImage
         // 
         this.cancelImage.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.cancelImage.Location = new System.Drawing.Point(9, 6);
         this.cancelImage.Name = "cancelImage";
         this.cancelImage.Size = new System.Drawing.Size(48, 48);
         this.cancelImage.TabIndex = 1;
         this.cancelImage.TabStop = false;
         // 
         // cancelPrompt
         // 
         this.cancelPrompt.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.cancelPrompt.AutoSize = true;
         this.cancelPrompt.Location = new System.Drawing.Point(70, 18);
         this.cancelPrompt.Name = "cancelPrompt";
         this.cancelPrompt.Size = new System.Drawing.Size(126, 24);
         this.cancelPrompt.TabIndex = 2;
         this.cancelPrompt.Text = "cancelPrompt";
         // 
         // separatorLine1
         // 
         this.separatorLine1.AutoSize = true;
         this.separatorLine1.BackColor = System.Drawing.Color.Transparent;
         this.separatorLine1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.separatorLine1.ForeColor = System.Drawing.Color.Transparent;
         this.separatorLine1.Location = new System.Drawing.Point(0, 60);
         this.separatorLine1.Margin = new System.Windows.Forms.Padding(0);
         this.separatorLine1.MinimumSize = new System.Drawing.Size(0, 3);
         this.separatorLine1.Name = "separatorLine1";
         this.separatorLine1.Size = new System.Drawing.Size(800, 3);
         this.separatorLine1.TabIndex = 1;
         // 
         // separatorLine2
         // 
         this.separatorLine2.AutoSize = true;
         this.separatorLine2.BackColor = System.Drawing.Color.Transparent;
         this.separatorLine2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.separatorLine2.ForeColor = System.Drawing.Color.Transparent;
         this.separatorLine2.Location = new System.Drawing.Point(0, 503);
         this.separatorLine2.Margin = new System.Windows.Forms.Padding(0);
         this.separatorLine2.MinimumSize = new System.Drawing.Size(0, 3);
         this.separatorLine2.Name = "separatorLine2";
         this.separatorLine2.Size = new System.Drawing.Size(800, 3);
         this.separatorLine2.TabIndex = 2;
         // 
         // scrollingPanel
         // 
         this.scrollingPanel.AutoScroll = true;
         this.scrollingPanel.Controls.Add(this.runningResultPanel);
         this.scrollingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.scrollingPanel.Location = new System.Drawing.Point(3, 66);
         this.scrollingPanel.Name = "scrollingPanel";
         this.scrollingPanel.Size = new System.Drawing.Size(794, 434);
         this.scrollingPanel.TabIndex = 3;
         // 
         // runningResultPanel
         // 
         this.runningResultPanel.AutoSize = true;
         this.runningResultPanel.ColumnCount = 1;
         this.runningResultPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.runningResultPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.runningResultPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.runningResultPanel.Location = new System.Drawing.Point(0, 0);
         this.runningResultPanel.Name = "runningResultPanel";
         this.runningResultPanel.RowCount = 1;
         this.runningResultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.runningResultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.runningResultPanel.Size = new System.Drawing.Size(794, 0);
         this.runningResultPanel.TabIndex = 0;
         // 
         // overallProgressBox
         // 
         this.overallProgressBox.Controls.Add(this.progressFlowPanel);
         this.overallProgressBox.Dock = System.Windows.Forms.DockStyle.Fill;
         this.overallProgressBox.Location = new System.Drawing.Point(3, 509);
         this.overallProgressBox.Name = "overallProgressBox";
         this.overallProgressBox.Size = new System.Drawing.Size(794, 88);
         this.overallProgressBox.TabIndex = 4;
         this.overallProgressBox.TabStop = false;
         this.overallProgressBox.Text = "overallProgressBox";
         // 
         // progressFlowPanel
         // 
         this.progressFlowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right));
         this.progressFlowPanel.Controls.Add(this.overallProgressLabel);
         this.progressFlowPanel.Controls.Add(this.progressPercentLabel);
         this.progressFlowPanel.Controls.Add(this.deviceLabel);
         this.progressFlowPanel.Controls.Add(this.deviceNameLabel);
         this.progressFlowPanel.Controls.Add(this.progressMessageLabel);
         this.progressFlowPanel.Controls.Add(this.progressMessageTextLabel);
         this.progressFlowPanel.Location = new System.Drawing.Point(6, 19);
         this.progressFlowPanel.Name = "progressFlowPanel";
         this.progressFlowPanel.Size = new System.Drawing.Size(782, 63);
         this.progressFlowPanel.TabIndex = 0;
         // 
         // overallProgressLabel
         // 
         this.overallProgressLabel.AutoSize = true;
         this.overallProgressLabel.Location = new System.Drawing.Point(3, 3);
         this.overallProgressLabel.Margin = new System.Windows.Forms.Padding(3);
         this.overallProgressLabel.Name = "overallProgressLabel";
         this.overallProgressLabel.Size = new System.Drawing.Size(125, 13);
         this.overallProgressLabel.TabIndex = 0;
         this.overallProgressLabel.Text = "overallProgressLabel";
         // 
         // progressPercentLabel
         // 
         this.progressPercentLabel.AutoSize = true;
         this.progressFlowPanel.SetFlowBreak(this.progressPercentLabel, true);
         this.progressPercentLabel.Location = new System.Drawing.Point(134, 3);
         this.progressPercentLabel.Margin = new System.Windows.Forms.Padding(3);
         this.progressPercentLabel.Name = "progressPercentLabel";
         this.progressPercentLabel.Size = new System.Drawing.Size(130, 13);
         this.progressPercentLabel.TabIndex = 1;
         this.progressPercentLabel.Text = "progressPercentLabel";
         // 
         // deviceLabel
         // 
         this.deviceLabel.AutoSize = true;
         this.deviceLabel.Location = new System.Drawing.Point(3, 22);
         this.deviceLabel.Margin = new System.Windows.Forms.Padding(3);
         this.deviceLabel.Name = "deviceLabel";
         this.deviceLabel.Size = new System.Drawing.Size(76, 13);
         this.deviceLabel.TabIndex = 2;
         this.deviceLabel.Text = "deviceLabel";
         // 
         // deviceNameLabel
         // 
         this.deviceNameLabel.AutoSize = true;
         this.progressFlowPanel.SetFlowBreak(this.deviceNameLabel, true);
         this.deviceNameLabel.Location = new System.Drawing.Point(85, 22);
         this.deviceNameLabel.Margin = new System.Windows.Forms.Padding(3);
         this.deviceNameLabel.Name = "deviceNameLabel";
         this.deviceNameLabel.Size = new System.Drawing.Size(108, 13);
         this.deviceNameLabel.TabIndex = 3;
         this.deviceNameLabel.Text = "deviceNameLabel";
         // 
         // progressMessageLabel
         // 
         this.progressMessageLabel.AutoSize = true;
         this.progressMessageLabel.Location = new System.Drawing.Point(3, 41);
         this.progressMessageLabel.Margin = new System.Windows.Forms.Padding(3);
         this.progressMessageLabel.Name = "progressMessageLabel";
         this.progressMessageLabel.Size = new System.Drawing.Size(136, 13);
         this.progressMessageLabel.TabIndex = 4;
         this.progressMessageLabel.Text = "progressMessageLabel";
         // 
         // progressMessageTextLabel
         // 
         this.progressMessageTextLabel.AutoSize = true;
         this.progressMessageTextLabel.Location = new System.Drawing.Point(145, 41);
         this.progressMessageTextLabel.Margin = new System.Windows.Forms.Padding(3);
         this.progressMessageTextLabel.Name = "progressMessageTextLabel";
         this.progressMessageTextLabel.Size = new System.Drawing.Size(137, 13);
         this.progressMessageTextLabel.TabIndex = 5;
         this.progressMessageTextLabel.Text = "progressMessageTextLabel";
         // 
         // HASScriptRunningPage
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Controls.Add(this.bodyPanel);
         this.Name = "HASScriptRunningPage";
         this.Size = new System.Drawing.Size(800, 600);
         this.bodyPanel.ResumeLayout(false);
         this.bodyPanel.PerformLayout();
         this.headerPanel.ResumeLayout(false);
         this.headerPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cancelImage)).EndInit();
         this.scrollingPanel.ResumeLayout(false);
         this.scrollingPanel.PerformLayout();
         this.overallProgressBox.ResumeLayout(false);
         this.progressFlowPanel.ResumeLayout(false);
         this.progressFlowPanel.PerformLayout();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
