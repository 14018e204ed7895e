/*
 * Builds and runs a WinForms page that shows a script while it runs and updates it from script and
 * test-run events. The constructor adds one row per test run spec, grouped under device header
 * rows, registers observer wrappers on the script and hooks the script-state handler.
 * AddProgressTable then adds device, test and progress labels and hooks the test-state handler,
 * unless a test runs in parallel. Events can arrive off the UI thread, so the ThreadSafe methods
 * marshal each update back to it before touching controls. Cancel starts an abort,
 * OnScriptFinishedRunning moves to the results page, and Dispose unhooks both handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using log4net;

using meldanix.helpers.Utilities;
using meldanix.helpers.externalinterfaces;

using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.testing;
using meldanix.models.engine;
using meldanix.models.properties;
using meldanix.models.scriptlet.external;
using meldanix.models.script;
using meldanix.models.test;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;

using asapi;

namespace meldanix.views.pages.testing.scriptrunning
{
	/// <summary>
	/// OnScriptFinishedRunning is the page's way out: it closes the summary dialog and asks the
	/// action manager for the results page.
	/// </summary>
	public class ScriptRunningPage : System.Windows.Forms.UserControl, IRunScriptActionObserver
	{
		#region Member variables
		private static readonly ILog LOG = LogManager.GetLogger(typeof(ScriptRunningPage));

		private UIScriptContainer uiScriptContainer;
        private Script script;

		private ScriptObserverWrapper scriptObserverWrapper;
        private TestRunObserverWrapper tRunObserverWrapper;

		private SmartLabel devNameKey;
		private SmartLabel devNameValue;
		private SmartLabel testNameKey;
		private SmartLabel testNameValue;
		private SmartLabel progressKey;
		private SmartLabel progressValue;

		private TestRunSummaryDialog testRunSummaryDialog;

        private UtilOneTimeFocus uOneTimeFocus = new UtilOneTimeFocus();

		/// <summary>
		/// Null means not yet computed. Each property fills its field on first read and never
		/// recomputes it, so the answer reflects the script's test run specs as they were at that
		/// first read.
		/// </summary>
		private bool? scriptHasParallelTests = null;
        private bool? scriptContainsInteractiveTests = null;
		/// <summary>
		/// Scans specs in order and stops at the first parallel one. Example: specs [serial,
		/// parallel, serial] give true after index 1 without reading index 2. It needs script set,
		/// which the constructor does before the first read.
		/// </summary>
		private bool ScriptHasParallelTests
		{
			get
			{
				if (null == scriptHasParallelTests)
				{
					scriptHasParallelTests = false;
					for (uint i = 0; i < script.testRunSpecCount(); i++)
					{
						TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
                        if (testRunSpec.isParallel())
						{
							scriptHasParallelTests = true;
							break;
						}
					}
				}
				return (Boolean)scriptHasParallelTests;
			}
		}
        /// <summary>
        /// Same lazy scan as ScriptHasParallelTests, but asks each spec's test whether it is
        /// interactive.
        /// </summary>
        private bool ScriptContainsInteractiveTests
        {
            get
            {
                if (null == scriptContainsInteractiveTests)
                {
                    scriptContainsInteractiveTests = false;
                    for (uint i = 0; i < script.testRunSpecCount(); i++)
                    {
                        var testRunSpec = script.testRunSpecAtIndex(i);
                        if (testRunSpec.test().isInteractive())
                        {
                            scriptContainsInteractiveTests = true;
                            break;
                        }
                    }
                }
                return (Boolean)scriptContainsInteractiveTests;
            }
        }

		#endregion

		public ScriptRunningPage(UIScriptContainer uiScriptContainer)
		{
			InitializeComponent();

			overallTitle.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold);
			overallProgress.SmartFont = new SmartFont(SmartFontStyle.Bold);

			this.uiScriptContainer = uiScriptContainer;
			script = uiScriptContainer.Script;

			overallTitle.Text = Localization.GetString(LocKey.INFO_SCRIPT_RUNNING_OVERALL_TITLE); 
			overallDescription.Text = Localization.GetString(LocKey.INFO_SCRIPT_RUNNING_OVERALL_DESCRIPTION);
			// Replaces the designer's fixed "Cancel" text with the localized label.
			cancelButton.Text = Localization.GetString(LocKey.LABEL_CANCEL);
			overallProgress.ForeColor = AppSetting.COLOR_TESTROW_PROGRESS_FORECOLOR.ColorValue;
			// Touch style makes the cancel button 10 pixels taller.
			if(AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
				cancelButton.Height += 10;

			testRunSummaryDialog = new TestRunSummaryDialog(script);

			Device currentDevice = null;
			// Drops the single row the designer created, so the first added control lands at row
			// index 0.
			ScriptResultsPanel.RowCount = 0;
			ScriptResultsPanel.RowStyles.Clear();
			// Add test names to this list so that we can properly disambiguate instances of 
			// the same test. In other words: 
			//    Voice Quality
			//    Voice Quality (2)
			//    Voice Quality (3)
			// etc.
			List<ITestNameHolder> testNameHolderControls = new List<ITestNameHolder>();
			bool alternateBackgroundColor = false;
			for (uint i = 0; i < script.testRunSpecCount(); i++)
			{
				TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
				// A header is added only when the device differs from the previous spec's device,
				// so only consecutive specs are compared. Example: devices A, A, B, A give headers
				// A, B, A, and A gets two groups.
				if (currentDevice == null || currentDevice.guid() != testRunSpec.device().guid())
				{
					currentDevice = testRunSpec.device();

					DeviceHeaderControl newDeviceRow = new DeviceHeaderControl(currentDevice);
					// The post-increment uses the current count as the new row's index and then
					// grows the table by one row.
					ScriptResultsPanel.Controls.Add(newDeviceRow, 0, ScriptResultsPanel.RowCount++);
					ScriptResultsPanel.RowStyles.Add(new RowStyle());
					// Renames duplicates within the group that just ended, before the list is
					// cleared, so numbering like "(2)" restarts for each device group. On the
					// first device the list is still empty.
					TestUtility.FixTestNamesWhenDuplicates(testNameHolderControls);
					testNameHolderControls.Clear();
					alternateBackgroundColor = false;	// They always start off using the textRow background
				}
				// The flag flips after each row and resets at each header. Under every device the
				// rows go false, true, false, and so on.
				TestRunRow newTestRunRow = new TestRunRow(testRunSpec, script.passes(), alternateBackgroundColor);

				// Parallel rows get no scrolling parent and no summary dialog, so they cannot open
				// it.
				if (ScriptHasParallelTests)
				{
					// No scrolling panel
					// Don't add event handler because don't want popups for parallel tests
					newTestRunRow.HasParallelTests = true;
				}
				else
				{
					newTestRunRow.ScrollingParent = ScrollingScriptResultsPanel;
					newTestRunRow.TestRunSummaryDialog = testRunSummaryDialog;
				}
				newTestRunRow.Dock = DockStyle.Fill;
				ScriptResultsPanel.Controls.Add(newTestRunRow, 0, ScriptResultsPanel.RowCount++);
				ScriptResultsPanel.RowStyles.Add(new RowStyle());
				testNameHolderControls.Add(newTestRunRow);
                alternateBackgroundColor = !alternateBackgroundColor; // Each run will use alternate background color
			}
			// The loop only renames a group when the next header starts, so the last group is
			// handled here.
			TestUtility.FixTestNamesWhenDuplicates(testNameHolderControls);

			// Sizes the scroll area to the results table as it stands once all rows are added, so
			// the outer panel can scroll through them.
			ScrollingScriptResultsPanel.AutoScrollMinSize = ScriptResultsPanel.Size;

			// Register to receive script events
			scriptObserverWrapper = new ScriptObserverWrapper();
			script.registerScriptObserver(scriptObserverWrapper);

			// Register to receive test run events
			tRunObserverWrapper = new TestRunObserverWrapper();
			script.registerTestRunObserver(tRunObserverWrapper);

            // Set Script Finished Callback
            scriptObserverWrapper.OnScriptStateChange += new ScriptObserverEventHandlerDelegate(HandleScriptFinishedEvent);

			AddProgressTable();
		}

		private void AddProgressTable()
		{
			// With parallel tests this returns before the handler is hooked and the labels are
			// created. The labels stay null, and ThreadSafeUpdateLabels, which is reached only
			// through that handler, never runs.
			if (ScriptHasParallelTests) return; // Can't show individual test progress if multiple tests running

			// Every time a test is run, update the test name and progress
   			tRunObserverWrapper.OnTestStateChanged += new TestRunObserverEventHandlerDelegate(HandleTestStartEvent);

			devNameKey = new SmartLabel();
			devNameKey.Text = Localization.GetString(LocKey.TABLE_SCRIPT_DEVICE);
			devNameKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			devNameKey.AutoSize = true;
			devNameKey.SmartFont = new SmartFont(SmartFontStyle.Bold);
			
			devNameValue = new SmartLabel();
			devNameValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			devNameValue.AutoSize = true;
			devNameValue.SmartFont = new SmartFont(SmartFontStyle.Bold);
			
			// The first pair goes into the designer's existing row at index RowCount - 1 = 0. Each
			// later pair bumps RowCount first, so the table ends with three rows (0, 1, 2).
			this.deviceProgpanel.Controls.Add(devNameKey, 0, this.deviceProgpanel.RowCount - 1);
			this.deviceProgpanel.Controls.Add(devNameValue, 1, this.deviceProgpanel.RowCount - 1);
			
			testNameKey = new SmartLabel();
			testNameKey.Text = Localization.GetString(LocKey.TABLE_SCRIPT_TEST);
			testNameKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			testNameKey.AutoSize = true;
			testNameKey.SmartFont = new SmartFont(SmartFontStyle.Bold);

			testNameValue = new SmartLabel();
			testNameValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			testNameValue.AutoSize = true;
			testNameValue.SmartFont = new SmartFont(SmartFontStyle.Bold);
			
			this.deviceProgpanel.RowCount++;
			this.deviceProgpanel.Controls.Add(testNameKey, 0, this.deviceProgpanel.RowCount - 1);
			this.deviceProgpanel.Controls.Add(testNameValue, 1, this.deviceProgpanel.RowCount - 1);
			
			progressKey = new SmartLabel();
			progressKey.Text = Localization.GetString(LocKey.TABLE_SCRIPT_PROGRESS);
			progressKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			progressKey.AutoSize = true;
			progressKey.SmartFont = new SmartFont(SmartFontStyle.Bold);
			
			progressValue = new SmartLabel();
            // With interactive tests the progress value stays blank until the first test event
            // fills it.
            if(!ScriptContainsInteractiveTests){
                progressValue.Text = Localization.GetString(LocKey.BL_SCRIPT_RESULT_TEST_RUNNING);
            }
			progressValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			progressValue.Height = 40;
			progressValue.PostResizeParentLayout = true;
			progressValue.SmartFont = new SmartFont(SmartFontStyle.Bold);
			
			this.deviceProgpanel.RowCount++;
			this.deviceProgpanel.Controls.Add(progressKey, 0, this.deviceProgpanel.RowCount - 1);
			this.deviceProgpanel.Controls.Add(progressValue, 1, this.deviceProgpanel.RowCount - 1);
		}

        private void HandleScriptFinishedEvent(Object source, ScriptStateChangeEventInterface args)
        {
            try
            {
                // Finished or aborted only logs, and skips even that once the application is
                // exiting. The move to the results page goes through OnScriptFinishedRunning.
                if (args.Type == ScriptEventType.SCRIPT_FINISHED || args.Type == ScriptEventType.SCRIPT_ABORTED)
                {
                    if (MainController.Instance.ExitInitiated == false)
                    {
                        LOG.Debug(DATestApp.MSG_DEBUG_SCRIPT_FINISHED_EVENT);
                    }
                }
				// Any other script event refreshes the overall percentage.
				if (args.Type == ScriptEventType.SCRIPT_EVENT)
				{
					ThreadSafeUpdatePercentage(null);
				}

            }
            catch (Exception e)
            {
                // Any failure is logged as fatal and rethrown as an ApplicationException carrying
                // the same message.
                string message = DATestApp.FATAL_DURING_SCRIPT_FINISH + e.Message;
                LOG.Fatal(message);

                // Need to know about these exceptions right away.
                throw new ApplicationException(message);
            }

        }

		// Please note that this gets fired from an Asapi thread.
		private void HandleTestStartEvent(Object source, TestStateArgsInterface args)
		{
            // Only start and finish events update the labels; every other test event type is
            // ignored.
            if (TestRunEventType.TESTING_START == args.Type || TestRunEventType.TESTING_FINISHED == args.Type)
            {
                object[] argObj = new object[] { args };
                ThreadSafeUpdateLabels(argObj);
            }
        }


        private void ThreadSafeUpdateLabels(object[] args)
        {
            // Invoke blocks the calling event thread until the UI thread has run the update.
            if (InvokeRequired)
            {
                LOG.Debug(DATestApp.MSG_DEBUG_INVOKEREQUIRED_ON_TEST_START);
                // The array is wrapped in another array so it reaches the method as its single
                // parameter instead of being spread as the delegate's arguments.
                Invoke(new AsyncInvokeDelegate(ThreadSafeUpdateLabels), new object[] { args });
                LOG.Debug(DATestApp.MSG_DEBUG_ON_TEST_START_BEGININVOKE_COMPLETE);
                return;
            }
            MainController.Instance.AssertIsMainUIThread();

            TestStateChangeArgs args2 = args[0] as TestStateChangeArgs;
            devNameValue.Text = args2.TestRunInfo.device().name();
            testNameValue.Text = args2.TestRunInfo.test().localizedName();
            // A start event shows the in-progress text. A finish event shows the run's own
            // progress information.
            if (args2.Type == TestRunEventType.TESTING_START)
            {
                progressValue.Text = Localization.GetString(LocKey.BL_PAGE_SCRIPTRESULT_TEST_IN_PROGRESS);
            }
            else
            {
                progressValue.Text = args2.TestRunInfo.progressInformation();
            }

            // Runs on every label update; the helper decides whether focus actually moves.
            uOneTimeFocus.SetFocusOnce(cancelButton);
        }


		/// <summary>
		/// The args parameter is not read; the text comes from the script's own percentComplete,
		/// formatted with the app's percent string.
		/// </summary>
		private void ThreadSafeUpdatePercentage(object[] args)
		{
			if (InvokeRequired)
			{
				LOG.Debug(DATestApp.MSG_DEBUG_INVOKEREQUIRED_UPDATEPERCENTAGE);
				Invoke(new AsyncInvokeDelegate(ThreadSafeUpdatePercentage), new object[] { args });
				LOG.Debug(DATestApp.MSG_DEBUG_UPDATEPERCENTAGE_BEGININVOKE_COMPLETE);
				return;
			}
			MainController.Instance.AssertIsMainUIThread();

			overallProgress.Text = string.Format(DATestApp.BL_SCRIPT_RESULT_PERCENT_COMPLETE, script.percentComplete());
		}


        /// <summary>
        /// Uses BeginInvoke, not Invoke, so a caller off the UI thread queues the page switch and
        /// does not wait for it.
        /// </summary>
        private void ThreadSafeShowScriptResultPage(object[] args)
        {
            if (InvokeRequired)
            {
                LOG.Debug(DATestApp.MSG_DEBUG_INVOKEREQUIRED_ON_TEST_START);
                BeginInvoke(new AsyncInvokeDelegate(ThreadSafeShowScriptResultPage), new object[] { args });
                LOG.Debug(DATestApp.MSG_DEBUG_ON_TEST_START_BEGININVOKE_COMPLETE);
                return;
            }
            MainController.Instance.AssertIsMainUIThread();

			testRunSummaryDialog.Dispose();
			// The optical eject runs only when the app setting is on, before the switch to the
			// results page.
			if (AppSetting.OPTICAL_EJECT_AFTER_SCRIPT_FINISHES.BoolValue)
				ScriptUtility.EjectCDIfOpticalTested(uiScriptContainer.Script);
			MainController.Instance.ActionManager.Execute(new ShowScriptResultsPage(uiScriptContainer));
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            MainController.Instance.ActionManager.Execute(new AbortScriptAction(script));
        }

        /// <summary>
        /// Goes through the thread-safe wrapper because the caller may not be on the UI thread.
        /// </summary>
        public void OnScriptFinishedRunning()
        {
            ThreadSafeShowScriptResultPage(null);
        }


		#region junk

		protected override void Dispose( bool disposing )
		{
		  if( disposing && components != null )
		  {
                        components.Dispose();
		  }
                if (testRunSummaryDialog != null)
			{
			testRunSummaryDialog.Dispose();
			testRunSummaryDialog = null;
		    }
		  // Removing with a new delegate works because delegates compare by target and method.
		  // Removing the test-state handler when it was never added does nothing.
		  scriptObserverWrapper.OnScriptStateChange -= new ScriptObserverEventHandlerDelegate(HandleScriptFinishedEvent);
          tRunObserverWrapper.OnTestStateChanged -= new TestRunObserverEventHandlerDelegate(HandleTestStartEvent);		  
		  base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// The debugger steps over this generated layout method instead of into it.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ScriptResultsPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.cancelButton = new SmartButton();
			this.overallTable = new DoubleBufferedTableLayoutPanel(this.components);
			this.overallTitle = new SmartLabel();
			this.overallDescription = new SmartLabel();
			this.separatorLine1 = new SeparatorLine();
			this.cancelPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.overallProgress = new SmartLabel();
			this.deviceProgpanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.ScrollingScriptResultsPanel = new DoubleBufferedPanel();
            this.overallTable.SuspendLayout();
            this.cancelPanel.SuspendLayout();
            this.ScrollingScriptResultsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ScriptResultsPanel
			// 
			this.ScriptResultsPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.ScriptResultsPanel.AutoSize = true;
			this.ScriptResultsPanel.BackColor = System.Drawing.Color.Transparent;
			this.ScriptResultsPanel.ColumnCount = 1;
			this.ScriptResultsPanel.ColumnStyles.Add(new ColumnStyle());
			this.ScriptResultsPanel.Location = new System.Drawing.Point(3, 3);
			this.ScriptResultsPanel.Name = "ScriptResultsPanel";
			this.ScriptResultsPanel.RowCount = 1;
			this.ScriptResultsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.ScriptResultsPanel.Size = new System.Drawing.Size(488, 20);
			this.ScriptResultsPanel.TabIndex = 2;
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((AnchorStyles)(AnchorStyles.Left));
			this.cancelButton.ApplyDialogStyle = true;
			this.cancelButton.AutoSize = true;
			this.cancelButton.Location = new System.Drawing.Point(68, 3);
			this.cancelButton.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(58, 23);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.ToolTipText = "";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// overallTable
			// 
			this.overallTable.AutoSize = true;
			this.overallTable.ColumnCount = 1;
			this.overallTable.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.overallTable.Controls.Add(this.overallTitle, 0, 0);
			this.overallTable.Controls.Add(this.overallDescription, 0, 1);
			this.overallTable.Controls.Add(this.separatorLine1, 0, 2);
			this.overallTable.Controls.Add(this.cancelPanel, 0, 3);
			this.overallTable.Controls.Add(this.deviceProgpanel, 0, 4);
			this.overallTable.Controls.Add(this.ScrollingScriptResultsPanel, 0, 6);
			this.overallTable.Dock = DockStyle.Fill;
			this.overallTable.Location = new System.Drawing.Point(0, 0);
			this.overallTable.Name = "overallTable";
			this.overallTable.RowCount = 7;
			this.overallTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.overallTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.overallTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.overallTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.overallTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.overallTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.overallTable.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
			this.overallTable.Size = new System.Drawing.Size(500, 400);
			this.overallTable.TabIndex = 0;
			// 
			// overallTitle
			// 
			this.overallTitle.Anchor = ((AnchorStyles)(AnchorStyles.Left));
			this.overallTitle.ApplyDialogStyle = true;
			this.overallTitle.AutoSize = true;
			this.overallTitle.Location = new System.Drawing.Point(15, 0);
			this.overallTitle.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.overallTitle.Name = "overallTitle";
			this.overallTitle.Size = new System.Drawing.Size(112, 24);
			this.overallTitle.TabIndex = 0;
			this.overallTitle.Text = "overallTitle";
			this.overallTitle.ToolTipText = "";
			// 
			// overallDescription
			// 
			this.overallDescription.Anchor = ((AnchorStyles)(AnchorStyles.Left));
			this.overallDescription.ApplyDialogStyle = true;
			this.overallDescription.AutoSize = true;
			this.overallDescription.Location = new System.Drawing.Point(15, 24);
			this.overallDescription.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.overallDescription.Name = "overallDescription";
			this.overallDescription.Size = new System.Drawing.Size(121, 17);
			this.overallDescription.TabIndex = 1;
			this.overallDescription.Text = "overallDescription";
			this.overallDescription.ToolTipText = "";
			// 
			// separatorLine1
			// 
			this.separatorLine1.AutoSize = true;
			this.separatorLine1.BackColor = Color.Transparent;
			this.separatorLine1.Dock = DockStyle.Fill;
			this.separatorLine1.ForeColor = System.Drawing.Color.Transparent;
			this.separatorLine1.Location = new System.Drawing.Point(0, 41);
			this.separatorLine1.Margin = new System.Windows.Forms.Padding(0);
			this.separatorLine1.MinimumSize = new System.Drawing.Size(0, 3);
			this.separatorLine1.Name = "separatorLine1";
			this.separatorLine1.Size = new System.Drawing.Size(500, 3);
			this.separatorLine1.TabIndex = 2;
			// 
			// cancelPanel
			// 
			this.cancelPanel.AutoSize = true;
			this.cancelPanel.ColumnCount = 2;
			this.cancelPanel.ColumnStyles.Add(new ColumnStyle());
			this.cancelPanel.ColumnStyles.Add(new ColumnStyle());
			this.cancelPanel.Controls.Add(this.cancelButton, 1, 0);
			this.cancelPanel.Controls.Add(this.overallProgress, 0, 0);
			this.cancelPanel.Dock = DockStyle.Fill;
			this.cancelPanel.Location = new System.Drawing.Point(3, 47);
			this.cancelPanel.Name = "cancelPanel";
			this.cancelPanel.RowCount = 1;
			this.cancelPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.cancelPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.cancelPanel.Size = new System.Drawing.Size(494, 29);
			this.cancelPanel.TabIndex = 3;
			// 
			// overallProgress
			// 
			this.overallProgress.Anchor = ((AnchorStyles)(AnchorStyles.Left));
			this.overallProgress.ApplyDialogStyle = true;
			this.overallProgress.AutoSize = true;
			this.overallProgress.Location = new System.Drawing.Point(15, 6);
			this.overallProgress.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.overallProgress.Name = "overallProgress";
			this.overallProgress.Size = new System.Drawing.Size(35, 17);
			this.overallProgress.TabIndex = 5;
			this.overallProgress.Text = "0%";
			this.overallProgress.ToolTipText = "";
			// 
			// deviceProgpanel
			// 
			this.deviceProgpanel.AutoSize = true;
			this.deviceProgpanel.ColumnCount = 2;
			this.deviceProgpanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.deviceProgpanel.ColumnStyles.Add(new ColumnStyle());
			this.deviceProgpanel.Dock = DockStyle.Fill;
			this.deviceProgpanel.Location = new System.Drawing.Point(3, 82);
			this.deviceProgpanel.Name = "deviceProgpanel";
			this.deviceProgpanel.RowCount = 1;
			this.deviceProgpanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.deviceProgpanel.Size = new System.Drawing.Size(494, 1);
			this.deviceProgpanel.TabIndex = 4;
			// 
			// ScrollingScriptResultsPanel
			// 
			this.ScrollingScriptResultsPanel.AutoScroll = true;
			this.ScrollingScriptResultsPanel.Controls.Add(this.ScriptResultsPanel);
			this.ScrollingScriptResultsPanel.Dock = DockStyle.Fill;
			this.ScrollingScriptResultsPanel.Location = new System.Drawing.Point(3, 88);
			this.ScrollingScriptResultsPanel.Name = "ScrollingScriptResultsPanel";
			this.ScrollingScriptResultsPanel.Size = new System.Drawing.Size(494, 309);
			this.ScrollingScriptResultsPanel.TabIndex = 5;
			// 
			// ScriptRunningPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.overallTable);
			this.Name = "ScriptRunningPage";
			this.Size = new System.Drawing.Size(500, 400);
            this.overallTable.ResumeLayout(false);
            this.overallTable.PerformLayout();
            this.cancelPanel.ResumeLayout(false);
            this.cancelPanel.PerformLayout();
            this.ScrollingScriptResultsPanel.ResumeLayout(false);
            this.ScrollingScriptResultsPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Holds the three table panels built with it in InitializeComponent; Dispose releases it
		/// when disposing.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DoubleBufferedTableLayoutPanel ScriptResultsPanel;
		private SmartButton cancelButton;
		private DoubleBufferedTableLayoutPanel overallTable;
		private SmartLabel overallTitle;
		private SmartLabel overallDescription;
		private SeparatorLine separatorLine1;
		private DoubleBufferedTableLayoutPanel cancelPanel;
		/// <summary>
		/// Starts as the designer's "0%" and is rewritten by ThreadSafeUpdatePercentage on each
		/// script event.
		/// </summary>
		private SmartLabel overallProgress;
		private DoubleBufferedTableLayoutPanel deviceProgpanel;
		private DoubleBufferedPanel ScrollingScriptResultsPanel;
		#endregion
	}
}
