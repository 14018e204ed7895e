/*
 * A Windows Forms row that shows one test's live state: its name, a result icon, a status message,
 * a percentage and a progress bar, plus a pass counter and a summary link when more than one pass
 * is requested. The shared constructor registers an observer wrapper with the test run spec, so
 * later state events reach HandleTestChange. That handler turns each event type into calls to the
 * ThreadSafe methods. Those methods re-invoke themselves on the UI thread before touching any
 * control. The pass counter is the only state that changes between events: it goes up on each
 * start event and is shown against the fixed total given at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;

using asapi;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.testing;
using meldanix.models.engine;
using meldanix.models.properties;
using meldanix.models.scriptlet.external;
using meldanix.models.script;
using meldanix.models.test;
using meldanix.helpers.externalinterfaces;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.testing.scriptrunning
{
	public class TestRunRow : UserControl, ITestNameHolder
	{
		#region fields

		/// <summary>
		/// When set, message boxes and progress-message updates scroll this row into view inside
		/// that control; null skips scrolling.
		/// </summary>
		public ScrollableControl ScrollingParent
		{
			get { return scrollingParent; }
			set { scrollingParent = value; }
		}

		/// <summary>
		/// When non-null and passes is above 1, message updates reveal the summary icon and link,
		/// and clicking either opens this dialog.
		/// </summary>
		public TestRunSummaryDialog TestRunSummaryDialog
		{
			get { return testRunSummaryDialog; }
			set { testRunSummaryDialog = value; }
		}

		/// <summary>
		/// TEST_PROGRESS_MESSAGE events update the message label only while this is true.
		/// </summary>
		public bool HasParallelTests
		{
			get { return hasParallelTests; }
			set { hasParallelTests = value; }
		}

		private asapi.TestRunSpec testRunSpec;
		private TestRunObserverWrapper testObserverWrapper;
		private ScrollableControl scrollingParent;
		private TestRunSummaryDialog testRunSummaryDialog;
		private static readonly ILog LOG = LogManager.GetLogger(typeof(TestRunRow));

		private bool hasParallelTests;

		/// <summary>
		/// Total passes fixed at construction; any value above 1 turns on the multi-pass panel.
		/// </summary>
		private uint passes;
		/// <summary>
		/// Starts at 0 and goes up on every TESTING_START, so the first pass shows as 1. With
		/// passes 3, the second start shows 2 against 3 through the PASS_COUNT format.
		/// </summary>
		private uint currentpass;
		/// <summary>
		/// Set only by the image constructor; null means OnPaint draws nothing extra.
		/// </summary>
		private Image backgroundImage;

		#endregion

		#region most public methods

		public string TestName
		{
			get { return testNameLabel.Text; }
			set { testNameLabel.Text = value; }
		}

		/// <summary>
		/// Shows the "not started" defaults. When passes is above 1 it loads the summary image and
		/// text, which stay hidden until a message update finds a summary dialog set.
		/// </summary>
		private TestRunRow(asapi.TestRunSpec testRunSpec, uint Passes)
		{
			InitializeComponent();
			
			this.testRunSpec = testRunSpec;
			this.passes = Passes;
			
			this.testNameLabel.Text = testRunSpec.test().localizedName();
			this.progressBar.ForeColor = AppSetting.COLOR_TESTROW_PROGRESSBAR_FORECOLOR.ColorValue;
			this.progressMessageLabel.Text = Localization.GetString(DiskUtilityApp.TEST_NOT_STARTED_MESSAGE);
			this.progressImage.Image = AppSetting.IMAGES_TESTRESULT_NA.Image16Value;
			
			this.testObserverWrapper = new TestRunObserverWrapper();
			this.testObserverWrapper.OnTestStateChanged += new TestRunObserverEventHandlerDelegate(HandleTestChange);
			testRunSpec.registerTestRunObserver(testObserverWrapper);

			if (passes > 1)
			{
				this.summaryInfoImage.Image = ImageManager.GetImage16(DiskUtilityApp.IMG_SUMMARY_INFO);
				this.summaryInfoLink.Text = Localization.GetString(DiskUtilityApp.SUMMARY_INFO);
			}
		}

		/// <summary>
		/// Alternate rows take the alternate back and text colours so neighbouring rows can be told
		/// apart.
		/// </summary>
		public TestRunRow(asapi.TestRunSpec testRunSpec, uint Passes, bool AlternateRow)
			: this(testRunSpec, Passes)
		{
			if (AlternateRow)
			{
				this.BackColor = AppSetting.COLOR_TESTROW_BACKCOLOR_ALT.ColorValue;
				this.ForeColor = AppSetting.COLOR_TESTROW_FORECOLOR_TEXT_ALT.ColorValue;
			}
			else
			{
				this.BackColor = AppSetting.COLOR_TESTROW_BACKCOLOR.ColorValue;
				this.ForeColor = AppSetting.COLOR_TESTROW_FORECOLOR_TEXT.ColorValue;
			}
		}

		/// <summary>
		/// This variant keeps the designer's Transparent back colour and relies on OnPaint to draw
		/// the image.
		/// </summary>
		public TestRunRow(asapi.TestRunSpec testRunSpec, uint Passes, Image backgroundImage)
			: this(testRunSpec, Passes)
		{
			this.backgroundImage = backgroundImage;
		}
		#endregion

		#region event handlers

		protected override void OnPaint(PaintEventArgs e)
		{
			// The image is stretched to the control's width at its own height, and it is drawn
			// before base painting so the child controls appear on top of it.
			if (backgroundImage != null)
				e.Graphics.DrawImage(backgroundImage, 0, 0, this.Width, backgroundImage.Height);
			base.OnPaint(e);
		}


		/// <summary>
		/// The ifs are independent, but each event carries a single type, so at most one branch
		/// runs. Events may arrive off the UI thread, so every update goes through a ThreadSafe
		/// method.
		/// </summary>
		public void HandleTestChange(object source, TestStateArgsInterface args)
		{
			LOG.Info("TestRunWindow.HandleTestChange called.");

			TestRunInfo info = args.TestRunInfo;

			if (args.Type == TestRunEventType.TESTING_START)
			{
				// Incremented before the message update so the pass label already shows the new
				// pass.
				this.currentpass += 1;
				ThreadSafeUpdateProgressPercentage(new object[] { 0 });
				ThreadSafeUpdateProgressMessage(new object[] { Localization.GetString(DiskUtilityApp.TESTING_INPROGRESS),
															TestResultUtility.GetColorFromTestResult(info.result()),
															TestResultUtility.GetImage16FromTestResult(info.result()),
															true});
				
			}

			// End states show the localized result name. The false flag renders the pass label in
			// regular style.
			if ((args.Type == TestRunEventType.TESTING_FINISHED) ||
					(args.Type == TestRunEventType.TESTING_ABORTED) ||
					(args.Type == TestRunEventType.TESTING_NOT_STARTED))
			{
				this.ThreadSafeUpdateProgressMessage(new object[] { info.result().localizedName(),
														TestResultUtility.GetColorFromTestResult(info.result()),
														TestResultUtility.GetImage16FromTestResult(info.result()),
														false});
			}

			if (args.Type == TestRunEventType.TEST_PERCENT_COMPLETE)
			{
				LOG.Info(DiskUtilityApp.TEST_RUN_ROW_UPDATE_PROGRESS + this.testRunSpec.test().localizedName()
							+ DiskUtilityApp.PROGRESS_EVENT + info.percentComplete());
				this.ThreadSafeUpdateProgressPercentage(new object[] { info.percentComplete() });
			}

			if ((args.Type == TestRunEventType.TEST_PROGRESS_MESSAGE) && this.HasParallelTests)
			{
				this.ThreadSafeUpdateProgressMessage(new object[]{info.progressInformation(),
															TestResultUtility.GetColorFromTestResult(info.result()),
															TestResultUtility.GetImage16FromTestResult(info.result()),
															true});
			}

			if (args.Type == TestRunEventType.MESSAGE_BOX)
			{
				asapi.MessageBox messageBox = args.MessageBox;

				this.ThreadSafeShowMessageBox(new object[]{messageBox, info});
			}

			if (args.Type == TestRunEventType.MESSAGE_BOX_ABORT)
			{
				asapi.MessageBox messageBox = args.MessageBox;
				
				this.ThreadSafeAbortMessageBox(new object[]{messageBox, info});
			}
		}

		/// <summary>
		/// Invoke is synchronous, so a worker thread blocks here until the UI thread has handled
		/// the call. Args is wrapped in a new array so it arrives as the single parameter instead
		/// of being spread. Only args[0] is read; the test info in args[1] is not used.
		/// </summary>
		public void ThreadSafeShowMessageBox(object[] args)
		{
			if (this.InvokeRequired)
			{
				LOG.Debug("TestRunRow.threadSafeShowMessageBox called, calling Invoke.");
				Invoke(new AsyncInvokeDelegate(ThreadSafeShowMessageBox), new object[] { args });
				LOG.Debug("TestRunRow.threadSafeShowMessageBox called, returned from Invoke.");
				return;
			}

			MainController.Instance.AssertIsMainUIThread();

			if (this.scrollingParent != null)
			{
				LOG.Debug(DiskUtilityApp.TEST_RUN_ROW_SCROLL_INTO_VIEW + this.testRunSpec.test().guid());
				// Scrolls before showing the box so the row that asked for it is visible behind
				// it.
				MouseHook.ScrollControlIntoView(this.scrollingParent, this);
			}

			asapi.MessageBox messageBox = (asapi.MessageBox)args[0];
			MainController.Instance.ActionManager.Execute(new ShowMessageBoxAction(messageBox));
		}

		/// <summary>
		/// The args are not read; an abort only hands focus back to the main window.
		/// </summary>
		public void ThreadSafeAbortMessageBox(object[] args)
		{
			if (this.InvokeRequired)
			{
				LOG.Debug("TestRunRow.threadSafeAbortMessageBox called, calling Invoke.");
				Invoke(new AsyncInvokeDelegate(ThreadSafeAbortMessageBox), new object[] { args });
				LOG.Debug("TestRunRow.threadSafeAbortMessageBox called, returned from Invoke.");
				return;
			}

			MainController.Instance.AssertIsMainUIThread();

			MainController.Instance.RestoreFocusToMainWindow();
		}

		/// <summary>
		/// Args[0] is the percentage, e.g. 42 gives a bar value of 42 and the text "42%".
		/// Convert.ToInt32 accepts both the boxed int from the start event and whatever
		/// percentComplete returns.
		/// </summary>
		public void ThreadSafeUpdateProgressPercentage(object[] args)
		{
			if (this.InvokeRequired)
			{
				LOG.Debug("TestRunWindow.threadSafeUpdateProgressPercentage called, calling Invoke.");
				Invoke(new AsyncInvokeDelegate(ThreadSafeUpdateProgressPercentage), new object[] { args });
				LOG.Debug("TestRunRowthreadSafeUpdateProgressPercentage called, returned from Invoke.");
				return;
			}

			MainController.Instance.AssertIsMainUIThread();

			this.progressBar.Value = Convert.ToInt32(args[0]);
			this.percentageLabel.Text = args[0] + "%";
		}

		/// <summary>
		/// Expects args as [0] message text, [1] Color, [2] Image, [3] bool meaning still in
		/// progress. Slots 1 and 3 are unboxed by cast, so they must hold exactly those types,
		/// while a non-string in slot 0 or a non-Image in slot 2 becomes null.
		/// </summary>
		public void ThreadSafeUpdateProgressMessage(object[] args)
		{
			if (this.InvokeRequired)
			{
				LOG.Debug("TestRunWindow.threadSafeUpdateProgressMessage called, calling Invoke.");
				Invoke(new AsyncInvokeDelegate(ThreadSafeUpdateProgressMessage), new object[] { args });
				LOG.Debug("TestRunRowthreadSafeUpdateProgressMessage called, returned from Invoke.");
				return;
			}

			MainController.Instance.AssertIsMainUIThread();

			if (this.scrollingParent != null)
			{
				LOG.Debug(DiskUtilityApp.TEST_RUN_ROW_SCROLL_INTO_VIEW + this.testRunSpec.test().guid() + DiskUtilityApp.TEST_NAME_SEPERATION + this.testRunSpec.device().name());
				MouseHook.ScrollControlIntoView(this.scrollingParent, this);
			}

			this.progressMessageLabel.Text = args[0] as string;
			this.progressMessageLabel.ForeColor = (Color)args[1];
			this.progressMessageLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
			this.progressImage.Image = args[2] as Image;
			// The multi-pass panel is hidden by the designer and shown on the first message update
			// of a multi-pass run.
			if (this.passes > 1)
			{
				this.multiPassLayoutPanel.Visible = true;
				if (this.testRunSummaryDialog != null)
                {
					// Both summary controls become visible only once a dialog has been assigned.
					this.summaryInfoImage.Visible = this.summaryInfoLink.Visible = true;
                }
				this.PassesLabel.Text = String.Format(Localization.GetString(DiskUtilityApp.PASS_COUNT), this.currentpass, this.passes);
				if ((bool)args[3])
				{
					this.PassesLabel.ForeColor = AppSetting.COLORS_TESTRESULT_TESTINGINPROGRESS.ColorValue;
					this.PassesLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
				}
				else
				{
					this.PassesLabel.ForeColor = AppSetting.COLORS_TESTRESULT_NA.ColorValue;
					this.PassesLabel.SmartFont = new SmartFont(SmartFontStyle.Regular);
				}
			}
		}

		/// <summary>
		/// Points the dialog at this row's test by its index in the script. The first Show passes
		/// the parent form as owner; later calls reuse that owner.
		/// </summary>
		private void summaryInfo_Click(object sender, EventArgs e)
		{
			if (this.TestRunSummaryDialog != null)
			{
				this.TestRunSummaryDialog.ChangeTestRunSpec(this.testRunSpec.indexInScript());
				if (this.TestRunSummaryDialog.Owner == null)
					this.TestRunSummaryDialog.Show(this.ParentForm);
				else
					this.TestRunSummaryDialog.Show();
			}
		}

		#endregion


		#region windows forms designer stuff

		private System.ComponentModel.IContainer components;
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel testRunningLayoutPanel;
		private meldanix.views.custom.controls.SmartLabel testNameLabel;
		private meldanix.views.custom.controls.SmartLabel progressMessageLabel;
		private meldanix.views.custom.controls.SmartProgressBar progressBar;
		private meldanix.views.custom.controls.SmartLabel percentageLabel;
		private System.Windows.Forms.PictureBox progressImage;
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel bodyTableLayoutPanel;
		private meldanix.views.custom.controls.SmartLabel PassesLabel;
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel multiPassLayoutPanel;
		private System.Windows.Forms.PictureBox summaryInfoImage;
		private meldanix.views.custom.controls.SmartLinkLabel summaryInfoLink;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			// Delegates compare by target and method, so this fresh delegate removes the one added
			// in the constructor and the wrapper stops calling into a disposed control.
			testObserverWrapper.OnTestStateChanged -= new TestRunObserverEventHandlerDelegate(HandleTestChange);
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the top row holds the name, icon, message, percentage and bar, in
		/// columns 0 to 4. The second row holds the pass panel, hidden by default.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.testRunningLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.testNameLabel = new meldanix.views.custom.controls.SmartLabel();
			this.progressMessageLabel = new meldanix.views.custom.controls.SmartLabel();
			this.progressBar = new meldanix.views.custom.controls.SmartProgressBar();
			this.percentageLabel = new meldanix.views.custom.controls.SmartLabel();
			this.progressImage = new System.Windows.Forms.PictureBox();
			this.bodyTableLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.multiPassLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.PassesLabel = new meldanix.views.custom.controls.SmartLabel();
			this.summaryInfoImage = new System.Windows.Forms.PictureBox();
			this.summaryInfoLink = new meldanix.views.custom.controls.SmartLinkLabel();
			this.testRunningLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressImage)).BeginInit();
			this.bodyTableLayoutPanel.SuspendLayout();
			this.multiPassLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.summaryInfoImage)).BeginInit();
			this.SuspendLayout();
			// 
			// testRunningLayoutPanel
			// 
			this.testRunningLayoutPanel.AutoSize = true;
			this.testRunningLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.testRunningLayoutPanel.ColumnCount = 5;
			this.testRunningLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.testRunningLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.testRunningLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.testRunningLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.testRunningLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.testRunningLayoutPanel.Controls.Add(this.testNameLabel, 0, 0);
			this.testRunningLayoutPanel.Controls.Add(this.progressMessageLabel, 2, 0);
			this.testRunningLayoutPanel.Controls.Add(this.progressBar, 4, 0);
			this.testRunningLayoutPanel.Controls.Add(this.percentageLabel, 3, 0);
			this.testRunningLayoutPanel.Controls.Add(this.progressImage, 1, 0);
			this.testRunningLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.testRunningLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.testRunningLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.testRunningLayoutPanel.Name = "testRunningLayoutPanel";
			this.testRunningLayoutPanel.RowCount = 1;
			this.testRunningLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.testRunningLayoutPanel.Size = new System.Drawing.Size(453, 22);
			this.testRunningLayoutPanel.TabIndex = 0;
			// 
			// testNameLabel
			// 
			this.testNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.testNameLabel.ApplyDialogStyle = true;
			this.testNameLabel.AutoSizeVertical = true;
			this.testNameLabel.Location = new System.Drawing.Point(3, 4);
			this.testNameLabel.Name = "testNameLabel";
			this.testNameLabel.Size = new System.Drawing.Size(194, 13);
			this.testNameLabel.TabIndex = 0;
			this.testNameLabel.Text = "TestName";
			this.testNameLabel.UseMnemonic = false;
			// 
			// progressMessageLabel
			// 
			this.progressMessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.progressMessageLabel.ApplyDialogStyle = true;
			this.progressMessageLabel.AutoSizeVertical = true;
			this.progressMessageLabel.Location = new System.Drawing.Point(225, 4);
			this.progressMessageLabel.Name = "progressMessageLabel";
			this.progressMessageLabel.Size = new System.Drawing.Size(67, 13);
			this.progressMessageLabel.TabIndex = 1;
			this.progressMessageLabel.Text = "xxx";
			this.progressMessageLabel.UseMnemonic = false;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.progressBar.Location = new System.Drawing.Point(325, 3);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(125, 14);
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
			this.progressBar.TabIndex = 2;
			// 
			// percentageLabel
			// 
			this.percentageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.percentageLabel.ApplyDialogStyle = true;
			this.percentageLabel.AutoSize = true;
			this.percentageLabel.Location = new System.Drawing.Point(298, 0);
			this.percentageLabel.Name = "percentageLabel";
			this.percentageLabel.Size = new System.Drawing.Size(21, 13);
			this.percentageLabel.TabIndex = 3;
			this.percentageLabel.Text = "xxx";
			this.percentageLabel.UseMnemonic = false;
			// 
			// progressImage
			// 
			this.progressImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.progressImage.Location = new System.Drawing.Point(203, 3);
			this.progressImage.Name = "progressImage";
			this.progressImage.Size = new System.Drawing.Size(16, 16);
			this.progressImage.TabIndex = 4;
			this.progressImage.TabStop = false;
			// 
			// bodyTableLayoutPanel
			// 
			this.bodyTableLayoutPanel.AutoSize = true;
			this.bodyTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.bodyTableLayoutPanel.ColumnCount = 1;
			this.bodyTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.bodyTableLayoutPanel.Controls.Add(this.testRunningLayoutPanel, 0, 0);
			this.bodyTableLayoutPanel.Controls.Add(this.multiPassLayoutPanel, 0, 1);
			this.bodyTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bodyTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.bodyTableLayoutPanel.Name = "bodyTableLayoutPanel";
			this.bodyTableLayoutPanel.RowCount = 2;
			this.bodyTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.bodyTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.bodyTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.bodyTableLayoutPanel.Size = new System.Drawing.Size(453, 45);
			this.bodyTableLayoutPanel.TabIndex = 1;
			// 
			// multiPassLayoutPanel
			// 
			this.multiPassLayoutPanel.AutoSize = true;
			this.multiPassLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.multiPassLayoutPanel.ColumnCount = 3;
			this.multiPassLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.multiPassLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.multiPassLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.multiPassLayoutPanel.Controls.Add(this.PassesLabel, 0, 0);
			this.multiPassLayoutPanel.Controls.Add(this.summaryInfoImage, 1, 0);
			this.multiPassLayoutPanel.Controls.Add(this.summaryInfoLink, 2, 0);
			this.multiPassLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multiPassLayoutPanel.Location = new System.Drawing.Point(0, 22);
			this.multiPassLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.multiPassLayoutPanel.Name = "multiPassLayoutPanel";
			this.multiPassLayoutPanel.RowCount = 1;
			this.multiPassLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.multiPassLayoutPanel.Size = new System.Drawing.Size(453, 23);
			this.multiPassLayoutPanel.TabIndex = 2;
			this.multiPassLayoutPanel.Visible = false;
			// 
			// PassesLabel
			// 
			this.PassesLabel.ApplyDialogStyle = true;
			this.PassesLabel.AutoSize = true;
			this.PassesLabel.Location = new System.Drawing.Point(3, 3);
			this.PassesLabel.Margin = new System.Windows.Forms.Padding(3);
			this.PassesLabel.Name = "PassesLabel";
			this.PassesLabel.Size = new System.Drawing.Size(67, 13);
			this.PassesLabel.TabIndex = 1;
			this.PassesLabel.Text = "PassesLabel";
			this.PassesLabel.UseMnemonic = false;
			// 
			// summaryInfoImage
			// 
			this.summaryInfoImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.summaryInfoImage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.summaryInfoImage.Location = new System.Drawing.Point(94, 3);
			this.summaryInfoImage.Name = "summaryInfoImage";
			this.summaryInfoImage.Size = new System.Drawing.Size(16, 16);
			this.summaryInfoImage.TabIndex = 2;
			this.summaryInfoImage.TabStop = false;
			this.summaryInfoImage.Visible = false;
			this.summaryInfoImage.Click += new System.EventHandler(this.summaryInfo_Click);
			// 
			// summaryInfoLink
			// 
			this.summaryInfoLink.ApplyDialogStyle = true;
			this.summaryInfoLink.AutoSize = true;
			this.summaryInfoLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.summaryInfoLink.Location = new System.Drawing.Point(116, 3);
			this.summaryInfoLink.Margin = new System.Windows.Forms.Padding(3);
			this.summaryInfoLink.Name = "summaryInfoLink";
			this.summaryInfoLink.Size = new System.Drawing.Size(86, 13);
			this.summaryInfoLink.TabIndex = 3;
			this.summaryInfoLink.TabStop = true;
			this.summaryInfoLink.Text = "summaryInfoLink";
			this.summaryInfoLink.Visible = false;
			this.summaryInfoLink.Click += new System.EventHandler(this.summaryInfo_Click);
			// 
			// TestRunRow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.bodyTableLayoutPanel);
			this.MinimumSize = new System.Drawing.Size(0, 20);
			this.Name = "TestRunRow";
			this.Size = new System.Drawing.Size(453, 45);
			this.testRunningLayoutPanel.ResumeLayout(false);
			this.testRunningLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressImage)).EndInit();
			this.bodyTableLayoutPanel.ResumeLayout(false);
			this.bodyTableLayoutPanel.PerformLayout();
			this.multiPassLayoutPanel.ResumeLayout(false);
			this.multiPassLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.summaryInfoImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
