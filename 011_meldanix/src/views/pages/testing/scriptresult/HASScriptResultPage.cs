/*
 * Builds the page that shows the results of a script run: a header, a scrolling table of test
 * result rows grouped under device headers, and a quick-links box for the detailed log, the home
 * page, exit and feedback. The parameterless constructor lays out and localizes the controls and
 * decides which links are visible. The container constructor then fills the result table from the
 * script's multi-pass test runs, giving every row the same summary dialog. The label and the icon
 * of each link share one set of click and hover handlers. Dispose also releases the summary
 * dialog.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Resources;

using asapi;

using log4net;

using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.models.script;
using meldanix.models.script.scriptresult;
using meldanix.models.test;
using meldanix.models.version;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.views.pages.testing.scriptrunning;
using meldanix.models.properties;

namespace meldanix.views.pages.testing.scriptresult
{
	public class HASScriptResultPage : System.Windows.Forms.UserControl
	{
		private static ILog LOG = LogManager.GetLogger(typeof(HASScriptResultPage));
		/// <summary>
		/// Only the container constructor sets these fields. After the parameterless constructor
		/// alone, script and device stay null, and the feedback handler falls back to the control's
		/// Name.
		/// </summary>
		private UIScriptContainer uiScriptContainer;
		private Script script;
		private Device device;

		// Summary dialog is always populated, but only gets shown
		// when user has checked "display summary" option at the
		// end of a script run.
		private TestRunSummaryDialog testRunSummaryDialog;

		private System.ComponentModel.IContainer components;
		private DoubleBufferedTableLayoutPanel bodyLayoutPanel;
		private DoubleBufferedTableLayoutPanel headerLayoutPanel;
		private System.Windows.Forms.PictureBox additionalInfoImage;
		private SmartLabel additionalInfoLabel;
		private DoubleBufferedPanel scrollingPanel;
		private DoubleBufferedTableLayoutPanel testResultPanel;
		private SmartLabel testResultInformation;
		private SeparatorLine separatorLine1;
		private SeparatorLine separatorLine2;
		private SmartGroupBox quickLinksBox;
		private DynamicPictureBox testLogLinkImage;
		private SmartLinkLabel testLogLink;
		private DynamicPictureBox previousPageLinkImage;
		private SmartLinkLabel previousPageLink;
		private DynamicPictureBox exitLinkImage;
		private SmartLinkLabel exitLink;
		private DynamicPictureBox feedbackLinkImage;
		private SmartLinkLabel feedbackLink;
		private DoubleBufferedTableLayoutPanel quickLinksTablePanel;

		public HASScriptResultPage()
			: base()
		{
			InitializeComponent();

			additionalInfoLabel.SmartFont = new SmartFont(SmartFontSize.Header_4, SmartFontStyle.Bold);

			testResultInformation.SmartFont = new SmartFont(SmartFontSize.Header_2);

			additionalInfoImage.Image = ImageManager.GetImage32(ApplicationUIComponent.RESULT_PAGE_INFORMATION_ICON.ImageKey);
			additionalInfoLabel.Text = Localization.GetString(ApplicationUIComponent.RESULT_PAGE_ADDITIONAL_INFORMATION.LabelKey);
			testResultInformation.Text = Localization.GetString(ApplicationUIComponent.RESULT_PAGE_TEST_RESULT_INFORMATION.LabelKey);

			quickLinksBox.Text = Localization.GetString(ApplicationUIComponent.RESULT_PAGE_QUICKLINKS.LabelKey);

			testLogLink.Text = Localization.GetString(ApplicationUIComponent.RESULT_PAGE_DETAILED_TEST_LOG.LabelKey);
			testLogLinkImage.Image = ImageManager.GetImage32(ApplicationUIComponent.RESULT_PAGE_DETAILED_TEST_LOG_ICON.ImageKey);

			previousPageLink.Text = Localization.GetString(ApplicationUIComponent.RESULT_PAGE_PREVIOUS_PAGE.LabelKey);
			// In right-to-left languages the "previous" link takes the next icon, so its arrow
			// points the other way.
			if (!Localization.IsRTLLanguage)
			{
				previousPageLinkImage.Image = ImageManager.GetImage32(ApplicationUIComponent.RESULT_PAGE_PREVIOUS_ICON.ImageKey);
			}
			else
			{
				previousPageLinkImage.Image = ImageManager.GetImage32(ApplicationUIComponent.RESULT_PAGE_NEXT_ICON.ImageKey);
			}

			exitLink.Text = Localization.GetString(ApplicationUIComponent.RESULT_PAGE_EXIT.LabelKey);
			exitLinkImage.Image = ImageManager.GetImage32(ApplicationUIComponent.RESULT_PAGE_EXIT_ICON.ImageKey);

			// Hide "previous page" link when there is no previous page to return to.
			if (MainController.Instance.CommandLineManager.HasGivenOption(Localization.CMD_DEVICE))
			{
				previousPageLink.Visible = previousPageLinkImage.Visible = false;
			}

			// Use case for managed result page - Display Send Feedback link only if
			//                                    feature option is enabled
			string sendFeedbackLinkUrl = AppSetting.SHOW_SCRIPTRESULT_SENDFEEDBACK.StringValue;

			// Feedback is hidden when the setting is empty or the OS major version is Windows XP.
			// Otherwise the URL is stored in the Tag of both the label and the icon, because the
			// click handler reads it from whichever control sent the event.
			if ((string.IsNullOrEmpty(sendFeedbackLinkUrl)) ||
				(OperatingSystem.getCurrentOperatingSystemMajor().operatorEquals(OperatingSystemMajorVersion.WIN_XP())))
			{
				feedbackLink.Visible = false;
				feedbackLinkImage.Visible = false;
			}
			else
			{
				feedbackLink.Text = Localization.GetString(ApplicationUIComponent.RESULT_PAGE_SENDFEEDBACK.LabelKey);
				feedbackLink.Tag = sendFeedbackLinkUrl;
				feedbackLinkImage.Tag = sendFeedbackLinkUrl;
				feedbackLinkImage.Image = ImageManager.GetImage(ApplicationUIComponent.RESULT_PAGE_SENDFEEDBACK_ICON.ImageKey);
			}
		}

		public HASScriptResultPage(UIScriptContainer uiScriptContainer)
			: this()
		{
			List<ITestNameHolder> testNameHolderList = new List<ITestNameHolder>();

			this.uiScriptContainer = uiScriptContainer;
			script = uiScriptContainer.Script;
			this.device = uiScriptContainer.Device;

			testRunSummaryDialog = new TestRunSummaryDialog(script);

			Device currentDevice = null;
			bool toggleColor = false;
			// Consecutive runs on the same device, compared by guid, share one header. If a device
			// comes back after another device, it gets a new header. For runs on devices A, A, B,
			// A the panel shows header A, two rows (colors false, true), header B, one row
			// (false), header A, one row (false).
			for (uint testRunIndex = 0; testRunIndex < script.multiPassTestRunCount(); testRunIndex++)
			{
				MultiPassTestRun multiPassTestRun = script.multiPassTestRunAtIndex(testRunIndex);
				if (currentDevice == null || currentDevice.guid() != multiPassTestRun.testRunSpec().device().guid())
				{
					currentDevice = multiPassTestRun.testRunSpec().device();
					DeviceHeaderControl deviceHeader = new DeviceHeaderControl(currentDevice);
					deviceHeader.Dock = System.Windows.Forms.DockStyle.Fill;
					// RowCount++ places the control at the current row count and then adds a row.
					// The panel starts with two rows (the information label and separatorLine1),
					// so the first device header lands in row 2.
					testResultPanel.Controls.Add(deviceHeader, 0, testResultPanel.RowCount++);

					testResultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

					toggleColor = false; // always start with header color for even device

					// Duplicate names are fixed only among the rows of the device group that just
					// ended. On the first header the list is still empty, and the list is cleared
					// so each group is checked apart.
					TestUtility.FixTestNamesWhenDuplicates(testNameHolderList); // only calls fix when last device completes
					testNameHolderList.Clear();
				}

				TestResultRowControl testResultRow = new TestResultRowControl(multiPassTestRun, toggleColor);
				// The iterator gets the row and is started before the row is added to the panel or
				// handed the summary dialog.
				TestResultIterator testResultIterator = new TestResultIterator(multiPassTestRun, script, testResultRow);

				testResultIterator.Start();

				testResultRow.TestRunSummaryDialog = testRunSummaryDialog;
				testResultRow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
				testResultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
				testResultPanel.Controls.Add(testResultRow, 0, testResultPanel.RowCount++);

				testNameHolderList.Add(testResultRow);

				// Toggle row color
				toggleColor = !toggleColor;
			}
			// Inside the loop, names are fixed only when the device changes, so the last group is
			// fixed here. With zero runs the list is empty and the panel keeps only its two
			// initial rows.
			TestUtility.FixTestNamesWhenDuplicates(testNameHolderList);
		}

		private void testLogLinkImage_MouseEnter(object sender, System.EventArgs e)
		{
			testLogLinkImage.StartGrow();
		}

		private void testLogLinkImage_MouseLeave(object sender, System.EventArgs e)
		{
			testLogLinkImage.StartShrink();
		}

		private void previousPageLinkImage_MouseEnter(object sender, System.EventArgs e)
		{
			previousPageLinkImage.StartGrow();
		}

		private void previousPageLinkImage_MouseLeave(object sender, System.EventArgs e)
		{
			previousPageLinkImage.StartShrink();
		}

		private void exitLinkImage_MouseEnter(object sender, System.EventArgs e)
		{
			exitLinkImage.StartGrow();
		}

		private void exitLinkImage_MouseLeave(object sender, System.EventArgs e)
		{
			exitLinkImage.StartShrink();
		}

		private void feedbackImage_MouseEnter(object sender, System.EventArgs e)
		{
			feedbackLinkImage.StartGrow();
		}

		private void feedbackLinkImage_MouseLeave(object sender, System.EventArgs e)
		{
			feedbackLinkImage.StartShrink();
		}

		/// <summary>
		/// The detailed log opens as a modal dialog for the stored script and device.
		/// </summary>
		private void testLogLinkImage_Click(object sender, System.EventArgs e)
		{
			// Show detailed test log
			DetailedTestLogForm detailedHTMLTestLogForm = new DetailedTestLogForm(script, device);
			detailedHTMLTestLogForm.ShowDialog();
		}

		private void previousPageLinkImage_Click(object sender, System.EventArgs e)
		{
			MainController.Instance.ActionManager.Execute(new ShowHomePage());
		}

		private void exitLinkImage_Click(object sender, System.EventArgs e)
		{
			MainController.Instance.ActionManager.Execute(new ExitAction(true));
		}

		private void feedbackLinkImage_Click(object sender, System.EventArgs e)
		{
			string baseUrl;
			// The sender is either feedbackLink or feedbackLinkImage. Only these two have a string
			// Tag, and only when feedback was enabled in the constructor; otherwise the handler
			// returns without doing anything.
			System.Windows.Forms.Control currentControl = ((System.Windows.Forms.Control)sender);
			if (currentControl.Tag is string)
			{
				baseUrl = System.Environment.ExpandEnvironmentVariables((string)currentControl.Tag);
			}
			else
			{
				return;
			}

			string isoLang = (string)ApplicationUIComponent.ISO_LANG.LabelKey;
			string isoRegion = (string)ApplicationUIComponent.ISO_REGION.LabelKey;

			string name;
			// The name sent with the feedback is the script description, else the device name,
			// else this control's Name.
			if (script != null)
			{
				name = script.description();
			}
			else if (device != null)
			{
				name = device.name();
			}
			else
			{
				name = this.Name;
			}

			string tabAndDialogParams = (string)ApplicationUIComponent.TAB_AND_DIALOG_PARAMS.LabelKey;

			// The argument string is built by plain concatenation in a fixed order: tab/dialog
			// params, name, region params, region, ampersand, language, ampersand, version, launch
			// suffix. Nothing is escaped.
			string sendFeedbackParams = tabAndDialogParams +
				name +
				(string)ApplicationUIComponent.REGION_PARAMS.LabelKey +
				isoRegion +
				(string)ApplicationUIComponent.AMPERSAND.LabelKey +
				isoLang +
				(string)ApplicationUIComponent.AMPERSAND.LabelKey +
				VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly() +
				(string)ApplicationUIComponent.LAUNCH_FEEDBACK.LabelKey;

			LOG.Debug((string)ApplicationUIComponent.LAUNCHING_FEEDBACK_LINK.LabelKey + sendFeedbackParams);

			try
			{
				// The expanded URL is passed as the file to start and the parameters as its
				// arguments. Any exception is logged together with the URL and the parameters and
				// is not rethrown, so a failed launch leaves the page as it is.
				Process.Start(baseUrl, sendFeedbackParams);
			}
			catch (System.Exception ex)
			{
				LOG.Error(
					(string)ApplicationUIComponent.EXCEPTION_LAUNCHING_BROWSER.LabelKey + ex.Message +
					(string)ApplicationUIComponent.URL_DESCRIPTION.LabelKey + baseUrl +
					(string)ApplicationUIComponent.URL_PARAMS_DESCRIPTION.LabelKey + sendFeedbackParams);
			}
		}

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The summary dialog is not in components, so it is disposed here on its own, whatever
			// the value of disposing.
			if (testRunSummaryDialog != null)
			{
				testRunSummaryDialog.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Layout is suspended on every container while the controls are configured, then resumed
		/// and performed in the same order at the end. The body has four rows; only row 1, the
		/// scrolling panel, takes a 100 percent share, so it absorbs all leftover height.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			bodyLayoutPanel = new DoubleBufferedTableLayoutPanel(components);
			headerLayoutPanel = new DoubleBufferedTableLayoutPanel(components);
			additionalInfoImage = new System.Windows.Forms.PictureBox();
			additionalInfoLabel = new SmartLabel();
			scrollingPanel = new DoubleBufferedPanel();
			testResultPanel = new DoubleBufferedTableLayoutPanel(components);
			testResultInformation = new SmartLabel();
			separatorLine1 = new SeparatorLine();
			separatorLine2 = new SeparatorLine();
			quickLinksBox = new SmartGroupBox();
			testLogLinkImage = new DynamicPictureBox();
			testLogLink = new SmartLinkLabel();
			previousPageLinkImage = new DynamicPictureBox();
			previousPageLink = new SmartLinkLabel();
			exitLinkImage = new DynamicPictureBox();
			exitLink = new SmartLinkLabel();
			feedbackLinkImage = new DynamicPictureBox();
			feedbackLink = new SmartLinkLabel();
			quickLinksTablePanel = new DoubleBufferedTableLayoutPanel(components);
			bodyLayoutPanel.SuspendLayout();
			headerLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)additionalInfoImage).BeginInit();
			scrollingPanel.SuspendLayout();
			testResultPanel.SuspendLayout();
			quickLinksBox.SuspendLayout();
			quickLinksTablePanel.SuspendLayout();
			SuspendLayout();

			// table layout panel where reports etc are going to be placed
			bodyLayoutPanel.AutoSize = true;
			bodyLayoutPanel.ColumnCount = 1;
			bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			bodyLayoutPanel.Controls.Add(headerLayoutPanel, 0, 0);
			bodyLayoutPanel.Controls.Add(scrollingPanel, 0, 1);
			bodyLayoutPanel.Controls.Add(separatorLine2, 0, 2);
			bodyLayoutPanel.Controls.Add(quickLinksBox, 0, 3);
			bodyLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			bodyLayoutPanel.Location = new System.Drawing.Point(0, 0);
			bodyLayoutPanel.Name = "bodyLayoutPanel";
			bodyLayoutPanel.RowCount = 4;
			bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			bodyLayoutPanel.Size = new System.Drawing.Size(800, 676);
			bodyLayoutPanel.TabIndex = 0;

			// table layout panel where icons text and title is placed
			headerLayoutPanel.AutoSize = true;
			headerLayoutPanel.ColumnCount = 2;
			headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			headerLayoutPanel.Controls.Add(additionalInfoImage, 0, 0);
			headerLayoutPanel.Controls.Add(additionalInfoLabel, 1, 0);
			headerLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			headerLayoutPanel.Location = new System.Drawing.Point(3, 3);
			headerLayoutPanel.Name = "headerLayoutPanel";
			headerLayoutPanel.RowCount = 1;
			headerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			headerLayoutPanel.Size = new System.Drawing.Size(794, 38);
			headerLayoutPanel.TabIndex = 0;

			// 32x32 information icon
			additionalInfoImage.Location = new System.Drawing.Point(3, 3);
			additionalInfoImage.Name = "additionalInformationIconImage";
			additionalInfoImage.Size = new System.Drawing.Size(32, 32);
			additionalInfoImage.TabIndex = 0;
			additionalInfoImage.TabStop = false;

			// Additional information label
			additionalInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			additionalInfoLabel.ApplyDialogStyle = true;
			additionalInfoLabel.AutoSize = true;
			additionalInfoLabel.Location = new System.Drawing.Point(41, 10);
			additionalInfoLabel.Name = "additionalInfoLabel";
			additionalInfoLabel.Size = new System.Drawing.Size(148, 18);
			additionalInfoLabel.TabIndex = 1;
			additionalInfoLabel.Text = "additionalInfoLabel";
			additionalInfoLabel.ToolTipText = "";

			scrollingPanel.AutoScroll = true;
			scrollingPanel.Controls.Add(testResultPanel);
			scrollingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			scrollingPanel.Location = new System.Drawing.Point(3, 47);
			scrollingPanel.Name = "scrollingPanel";
			scrollingPanel.Size = new System.Drawing.Size(794, 522);
			scrollingPanel.TabIndex = 1;

			// Table layout that contains test result row controls
			testResultPanel.AutoSize = true;
			testResultPanel.ColumnCount = 1;
			testResultPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			testResultPanel.Controls.Add(testResultInformation, 0, 0);
			testResultPanel.Controls.Add(separatorLine1, 0, 1);
			testResultPanel.Dock = System.Windows.Forms.DockStyle.Top;
			testResultPanel.Location = new System.Drawing.Point(0, 0);
			testResultPanel.Name = "testResultPanel";
			testResultPanel.RowCount = 2;
			testResultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			testResultPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			testResultPanel.Size = new System.Drawing.Size(794, 27);
			testResultPanel.TabIndex = 0;

			testResultInformation.ApplyDialogStyle = true;
			testResultInformation.AutoSize = true;
			testResultInformation.Location = new System.Drawing.Point(3, 0);
			testResultInformation.Name = "testResultInformation";
			testResultInformation.Size = new System.Drawing.Size(182, 24);
			testResultInformation.TabIndex = 0;
			testResultInformation.Text = "testResultInformation";
			testResultInformation.ToolTipText = "";

			// separator line
			separatorLine1.AutoSize = true;
			separatorLine1.BackColor = System.Drawing.Color.Transparent;
			separatorLine1.Dock = System.Windows.Forms.DockStyle.Fill;
			separatorLine1.ForeColor = System.Drawing.Color.Transparent;
			separatorLine1.Location = new System.Drawing.Point(0, 24);
			separatorLine1.Margin = new System.Windows.Forms.Padding(0);
			separatorLine1.MinimumSize = new System.Drawing.Size(0, 3);
			separatorLine1.Name = "separatorLine1";
			separatorLine1.Size = new System.Drawing.Size(794, 3);
			separatorLine1.TabIndex = 1;

			// separator line
			separatorLine2.AutoSize = true;
			separatorLine2.BackColor = System.Drawing.Color.Transparent;
			separatorLine2.Dock = System.Windows.Forms.DockStyle.Fill;
			separatorLine2.ForeColor = System.Drawing.Color.Transparent;
			separatorLine2.Location = new System.Drawing.Point(0, 572);
			separatorLine2.Margin = new System.Windows.Forms.Padding(0);
			separatorLine2.MinimumSize = new System.Drawing.Size(0, 3);
			separatorLine2.Name = "separatorLine2";
			separatorLine2.Size = new System.Drawing.Size(800, 3);
			separatorLine2.TabIndex = 2;

			// quick links box
			quickLinksBox.AutoSize = true;
			quickLinksBox.Controls.Add(quickLinksTablePanel);
			quickLinksBox.Dock = System.Windows.Forms.DockStyle.Fill;
			quickLinksBox.Location = new System.Drawing.Point(3, 578);
			quickLinksBox.Name = "quickLinksBox";
			quickLinksBox.Size = new System.Drawing.Size(794, 95);
			quickLinksBox.TabIndex = 3;
			quickLinksBox.TabStop = false;
			quickLinksBox.Text = "quickLinksBox";

			// detailed test log link image
			testLogLinkImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			testLogLinkImage.AnimationInterval = 25;
			testLogLinkImage.BackColor = System.Drawing.Color.Transparent;
			testLogLinkImage.Cursor = System.Windows.Forms.Cursors.Hand;
			testLogLinkImage.Image = null;
			testLogLinkImage.Location = new System.Drawing.Point(20, 3);
			testLogLinkImage.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			testLogLinkImage.Name = "testLogLinkImage";
			testLogLinkImage.PercentageFinal = 100;
			testLogLinkImage.PercentageInitial = 80;
			testLogLinkImage.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
			testLogLinkImage.Size = new System.Drawing.Size(32, 32);
			testLogLinkImage.TabIndex = 0;
			testLogLinkImage.Text = "dynamicPictureBox";
			testLogLinkImage.TimeToFinishAnimation = 0.20;
			testLogLinkImage.ToolTipText = "";
			testLogLinkImage.MouseLeave += new System.EventHandler(this.testLogLinkImage_MouseLeave);
			testLogLinkImage.Click += new System.EventHandler(this.testLogLinkImage_Click);
			testLogLinkImage.MouseEnter += new System.EventHandler(this.testLogLinkImage_MouseEnter);

			// detailed test log link label
			testLogLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
			testLogLink.ApplyDialogStyle = true;
			testLogLink.AutoSize = true;
			testLogLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			testLogLink.Location = new System.Drawing.Point(58, 10);
			testLogLink.Name = "testLogLink";
			testLogLink.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			testLogLink.Size = new System.Drawing.Size(86, 17);
			testLogLink.TabIndex = 1;
			testLogLink.TabStop = true;
			testLogLink.Text = "testLogLink";
			testLogLink.MouseLeave += new System.EventHandler(this.testLogLinkImage_MouseLeave);
			testLogLink.Click += new System.EventHandler(this.testLogLinkImage_Click);
			testLogLink.MouseEnter += new System.EventHandler(this.testLogLinkImage_MouseEnter);

			// previous page link image
			previousPageLinkImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			previousPageLinkImage.AnimationInterval = 25;
			previousPageLinkImage.BackColor = System.Drawing.Color.Transparent;
			previousPageLinkImage.Cursor = System.Windows.Forms.Cursors.Hand;
			previousPageLinkImage.Image = null;
			previousPageLinkImage.Location = new System.Drawing.Point(178, 3);
			previousPageLinkImage.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			previousPageLinkImage.Name = "previousPageLinkImage";
			previousPageLinkImage.PercentageFinal = 100;
			previousPageLinkImage.PercentageInitial = 80;
			previousPageLinkImage.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
			previousPageLinkImage.Size = new System.Drawing.Size(32, 32);
			previousPageLinkImage.TabIndex = 0;
			previousPageLinkImage.Text = "dynamicPictureBox";
			previousPageLinkImage.TimeToFinishAnimation = 0.20;
			previousPageLinkImage.ToolTipText = "";
			previousPageLinkImage.MouseLeave += new System.EventHandler(this.previousPageLinkImage_MouseLeave);
			previousPageLinkImage.Click += new System.EventHandler(this.previousPageLinkImage_Click);
			previousPageLinkImage.MouseEnter += new System.EventHandler(this.previousPageLinkImage_MouseEnter);

			// previous page link label
			previousPageLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
			previousPageLink.ApplyDialogStyle = true;
			previousPageLink.AutoSize = true;
			previousPageLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			previousPageLink.Location = new System.Drawing.Point(216, 10);
			previousPageLink.Name = "previousPageLink";
			previousPageLink.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			previousPageLink.Size = new System.Drawing.Size(126, 17);
			previousPageLink.TabIndex = 1;
			previousPageLink.TabStop = true;
			previousPageLink.Text = "previousPageLink";
			previousPageLink.MouseLeave += new System.EventHandler(this.previousPageLinkImage_MouseLeave);
			previousPageLink.Click += new System.EventHandler(this.previousPageLinkImage_Click);
			previousPageLink.MouseEnter += new System.EventHandler(this.previousPageLinkImage_MouseEnter);

			// exit link image
			exitLinkImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			exitLinkImage.AnimationInterval = 25;
			exitLinkImage.BackColor = System.Drawing.Color.Transparent;
			exitLinkImage.Cursor = System.Windows.Forms.Cursors.Hand;
			exitLinkImage.Image = null;
			exitLinkImage.Location = new System.Drawing.Point(365, 3);
			exitLinkImage.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			exitLinkImage.Name = "exitLinkImage";
			exitLinkImage.PercentageFinal = 100;
			exitLinkImage.PercentageInitial = 80;
			exitLinkImage.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
			exitLinkImage.Size = new System.Drawing.Size(32, 32);
			exitLinkImage.TabIndex = 0;
			exitLinkImage.Text = "dynamicPictureBox";
			exitLinkImage.TimeToFinishAnimation = 0.20;
			exitLinkImage.ToolTipText = "";
			exitLinkImage.MouseLeave += new System.EventHandler(this.exitLinkImage_MouseLeave);
			exitLinkImage.Click += new System.EventHandler(this.exitLinkImage_Click);
			exitLinkImage.MouseEnter += new System.EventHandler(this.exitLinkImage_MouseEnter);

			// exit link label
			exitLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
			exitLink.ApplyDialogStyle = true;
			exitLink.AutoSize = true;
			exitLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			exitLink.Location = new System.Drawing.Point(403, 10);
			exitLink.Name = "exitLink";
			exitLink.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			exitLink.Size = new System.Drawing.Size(60, 17);
			exitLink.TabIndex = 1;
			exitLink.TabStop = true;
			exitLink.Text = "exitLink";
			exitLink.MouseLeave += new System.EventHandler(this.exitLinkImage_MouseLeave);
			exitLink.Click += new System.EventHandler(this.exitLinkImage_Click);
			exitLink.MouseEnter += new System.EventHandler(this.exitLinkImage_MouseEnter);

			// Feedback link image
			feedbackLinkImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			feedbackLinkImage.AnimationInterval = 25;
			feedbackLinkImage.BackColor = System.Drawing.Color.Transparent;
			feedbackLinkImage.Cursor = System.Windows.Forms.Cursors.Hand;
			feedbackLinkImage.Image = null;
			feedbackLinkImage.Location = new System.Drawing.Point(20, 41);
			feedbackLinkImage.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			feedbackLinkImage.Name = "feedbackLinkImage";
			feedbackLinkImage.PercentageFinal = 100;
			feedbackLinkImage.PercentageInitial = 80;
			feedbackLinkImage.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
			feedbackLinkImage.Size = new System.Drawing.Size(32, 32);
			feedbackLinkImage.TabIndex = 0;
			feedbackLinkImage.Text = "dynamicPictureBox";
			feedbackLinkImage.TimeToFinishAnimation = 0.20;
			feedbackLinkImage.ToolTipText = "";
			feedbackLinkImage.MouseLeave += new System.EventHandler(this.feedbackLinkImage_MouseLeave);
			feedbackLinkImage.Click += new System.EventHandler(this.feedbackLinkImage_Click);
			feedbackLinkImage.MouseEnter += new System.EventHandler(this.feedbackImage_MouseEnter);

			// Feedback link label
			feedbackLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
			feedbackLink.ApplyDialogStyle = true;
			feedbackLink.AutoSize = true;
			feedbackLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			feedbackLink.Location = new System.Drawing.Point(58, 48);
			feedbackLink.Name = "feedbackLink";
			feedbackLink.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			feedbackLink.Size = new System.Drawing.Size(97, 17);
			feedbackLink.TabIndex = 1;
			feedbackLink.TabStop = true;
			feedbackLink.Text = "feedbackLink";
			feedbackLink.MouseLeave += new System.EventHandler(this.feedbackLinkImage_MouseLeave);
			feedbackLink.Click += new System.EventHandler(this.feedbackLinkImage_Click);
			feedbackLink.MouseEnter += new System.EventHandler(this.feedbackImage_MouseEnter);

			// table layout panel where links are placed
			quickLinksTablePanel.AutoSize = true;
			quickLinksTablePanel.ColumnCount = 6;
			quickLinksTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			quickLinksTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			quickLinksTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			quickLinksTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			quickLinksTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			quickLinksTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			quickLinksTablePanel.Controls.Add(this.feedbackLink, 1, 1);
			quickLinksTablePanel.Controls.Add(this.feedbackLinkImage, 0, 1);
			quickLinksTablePanel.Controls.Add(this.exitLink, 5, 0);
			quickLinksTablePanel.Controls.Add(this.exitLinkImage, 4, 0);
			quickLinksTablePanel.Controls.Add(this.previousPageLink, 3, 0);
			quickLinksTablePanel.Controls.Add(this.previousPageLinkImage, 2, 0);
			quickLinksTablePanel.Controls.Add(this.testLogLink, 1, 0);
			quickLinksTablePanel.Controls.Add(this.testLogLinkImage, 0, 0);
			quickLinksTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			quickLinksTablePanel.Location = new System.Drawing.Point(3, 16);
			quickLinksTablePanel.Name = "quickLinksTablePanel";
			quickLinksTablePanel.RowCount = 2;
			quickLinksTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			quickLinksTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			quickLinksTablePanel.Size = new System.Drawing.Size(788, 76);
			quickLinksTablePanel.TabIndex = 1;

			// HASScriptResult page
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			AutoSize = true;
			Controls.Add(bodyLayoutPanel);
			Name = "HASScriptResultPage";
			Size = new System.Drawing.Size(800, 676);
			bodyLayoutPanel.ResumeLayout(false);
			bodyLayoutPanel.PerformLayout();
			headerLayoutPanel.ResumeLayout(false);
			headerLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)additionalInfoImage).EndInit();
			scrollingPanel.ResumeLayout(false);
			scrollingPanel.PerformLayout();
			testResultPanel.ResumeLayout(false);
			testResultPanel.PerformLayout();
			quickLinksBox.ResumeLayout(false);
			quickLinksBox.PerformLayout();
			quickLinksTablePanel.ResumeLayout(false);
			quickLinksTablePanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
