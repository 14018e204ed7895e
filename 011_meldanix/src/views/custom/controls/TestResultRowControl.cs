/*
 * Shows one test's outcome as a row in a result list: a status icon, the localized result text in
 * its result colour, a help icon, the test name, an error code, and an optional link to a run
 * summary. It receives ITestResultHandler callbacks from the test runner. OnEvent gathers error,
 * warning and informative messages both as plain text for a tooltip and as a template context.
 * OnTest stores the result and the Test object. OnTestExit then turns the result label into a link
 * to those events if the test did not pass. The help icon and the events window use the Test
 * object, so they only work after OnTest has run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using asapi;

using log4net;

using meldanix.controllers;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.scriptresult;
using meldanix.models.test;
using meldanix.views.custom.utilities;
using meldanix.views.htmltemplate;
using meldanix.views.pages.testing.scriptrunning;

namespace meldanix.views.custom.controls
{
    using DateTime = System.DateTime;
   public class TestResultRowControl : UserControl, ITestResultHandler, ITestNameHolder
   {
      /// <summary>
      /// Supplies the pass count, the combined result of all passes and the script index for the
      /// summary dialog; it is set only by the two parameterised constructors.
      /// </summary>
      private MultiPassTestRun multiPassTestRun;

      /// <summary>
      /// Holds one line per collected event for the result tooltip; while it is null, no event has
      /// been collected and OnTestExit adds no link.
      /// </summary>
      private StringBuilder errorEventsText;
      /// <summary>
      /// Template data for the events window: an "events" list of per-event dictionaries, plus
      /// "IsRTL" once the window has been opened.
      /// </summary>
      private Context testEventsContext;

      /// <summary>
      /// Holds the result that is shown, which is the combined result of all passes when there is
      /// more than one pass.
      /// </summary>
      private asapi.TestResult result;

      private TestRunSummaryDialog testRunSummaryDialog;

      private Image backgroundImage;

      /// <summary>
      /// Set by OnTest; stays null until then and is used by the help action and as the events
      /// window title.
      /// </summary>
      Test test;

      #region IDisposable implementation
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;
      #endregion

      #region Constructor

      public string TestName
      {
         // Reads and writes the label directly, so a later OnTest call overwrites any value set
         // here.
         get { return testName.Text;  }
         set { testName.Text = value; }
      }

      public TestRunSummaryDialog TestRunSummaryDialog
      {
         get { return testRunSummaryDialog;  }
         set {
            // Visibility is recomputed only when a different dialog is assigned, and it calls
            // multiPassTestRun, so one of the parameterised constructors must have been used.
            if (testRunSummaryDialog != value) {
               testRunSummaryDialog = value;
               // The summary link appears only for runs with more than one pass, e.g. 3 passes
               // with a dialog set shows it, 1 pass hides it.
               this.summaryInfoTablePanel.Visible = (testRunSummaryDialog != null) && (multiPassTestRun.passes() > 1);
            }          
          }
      }

      public TestResultRowControl()
      {
         InitializeComponent();  // Required for Windows.Forms Class Composition Designer support

         testResult.SmartFont = new SmartFont(SmartFontStyle.Bold);

         // Add Image to TestRowDescription Control
         if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch) {
            // Touch style uses 24 px icons with a 5 px margin, and other styles use 16 px; the
            // Enter and Leave handlers pick the same size when they swap images.
            helpPictureBox.Size = new Size(24, 24);
            helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP.Image24Value;
            helpPictureBox.Margin = new Padding( 5 );
         } else {
            helpPictureBox.Size = new Size(16, 16);
            helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP.Image16Value;
         }

         // Clears the designer placeholder so the error code column stays blank unless OnTest
         // reports a failure.
         errorCode.Text = "";

         summaryInfoImage.Image = ImageManager.GetImage16("efa_mail_run");
         summaryInfoLink.Text   = Localization.GetString("efa_mail_run_link");
      }

      public TestResultRowControl(MultiPassTestRun multiPassTestRun, bool AlternateRow)
         : this()
      {
         this.multiPassTestRun = multiPassTestRun;
         this.helpPictureBox.ToolTipText = 
            multiPassTestRun.testRunSpec().test().localizedDescription() + " " +
            Localization.GetString("C_CLICK_FOR_HELP");

         // Alternating colours come from settings so neighbouring rows in the list can be told
         // apart.
         if (AlternateRow) {
            BackColor = AppSetting.COLOR_TESTROW_BACKCOLOR_ALT.ColorValue;
            ForeColor = AppSetting.COLOR_TESTROW_FORECOLOR_TEXT_ALT.ColorValue;
         } else {
            BackColor = AppSetting.COLOR_TESTROW_BACKCOLOR.ColorValue;
            ForeColor = AppSetting.COLOR_TESTROW_FORECOLOR_TEXT.ColorValue;
         }
      }

      public TestResultRowControl(MultiPassTestRun multiPassTestRun, Image backgroundImage)
         : this()
      {
         this.multiPassTestRun = multiPassTestRun;

         this.helpPictureBox.ToolTipText = 
            multiPassTestRun.testRunSpec().test().localizedDescription() + " " +
            Localization.GetString("C_CLICK_FOR_HELP");

         this.backgroundImage = backgroundImage;
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         if (this.backgroundImage != null) {
            // Stretches the image across the control's width but keeps its own height, and draws
            // it before base.OnPaint so the child controls paint on top of it.
            e.Graphics.DrawImage(this.backgroundImage, 0, 0, this.Width, this.backgroundImage.Height);
         }

         base.OnPaint(e);
      }

      #endregion

      #region ITestResultHandler Members

      /// <summary>
      ///    function that gets called from the device tester
      /// </summary>
      /// <param name="testName">Name of the test</param>
      /// <param name="overallTestResult">Result of the test</param>
      /// <param name="device">device for the test</param>
      /// <returns></returns>
      public bool OnTest(string testName, TestResult overallTestResult, string ErrorCode, Test test, Device device)
      {
         this.result = overallTestResult;
         // With several passes, the row shows the combined result instead of the result passed in.
         if (multiPassTestRun.passes() > 1) {
            this.result = multiPassTestRun.overallResult();
         }
          
         this.testName.Text = testName;

         // Add right image to test row
         // set text and color of test result
         this.testResult.Text = this.result.localizedName();


         this.testResult.ForeColor = TestResultUtility.GetColorFromTestResult(this.result);
         this.resultImage.Image = TestResultUtility.GetImage16FromTestResult(this.result);

         // Whether the error code is shown depends on the passed-in result, while its colour
         // follows the displayed result, which may be the combined one.
         if (overallTestResult == asapi.TestResult.FAIL()) {
            // Add the error code to the test
            this.errorCode.Text = ErrorCode;
            this.errorCode.ForeColor = TestResultUtility.GetColorFromTestResult(this.result);
         }

         this.test = test;

         return true;
      }

      public bool OnTestExit()
      {
         // A passed result gets no events link, even if informative events were collected.
         if (this.result == asapi.TestResult.PASS()) {
            return true;
         }

         // errorEventsText and testEventsContext are created together in OnEvent, so a non-null
         // text here means the click handler has a context to render.
         if (AppSetting.SHOW_EVENTS_LINK_FOR_TEST_RESULTS.BoolValue && this.errorEventsText != null) {
            this.testResult.Cursor = Cursors.Hand;
            this.testResult.SmartFont = this.testResult.SmartFont.SetSmartFontStyle(SmartFontStyle.Bold | SmartFontStyle.Underline); // Set Bold and Underline

            this.testResult.ToolTipText = this.errorEventsText.ToString();

            // Add handler for Click
            this.testResult.Click += new EventHandler(testResult_Click);
         }

         return true;
      }

      private void testResult_Click(object sender, EventArgs e)
      {
         // Opens a modal window at least 700x200 that renders the collected events as HTML through
         // the "testEvents" template.
         Form errorEventsWindow = new Form();
         errorEventsWindow.Size = new System.Drawing.Size(700, 200);
         errorEventsWindow.MinimumSize = new System.Drawing.Size(700, 200);
         errorEventsWindow.MinimizeBox = false;
         errorEventsWindow.MaximizeBox = false;
         errorEventsWindow.ShowIcon = false;
         errorEventsWindow.Text = this.test.localizedName();

         if (Localization.IsRTLLanguage) {
            errorEventsWindow.RightToLeft = RightToLeft.Yes;
            errorEventsWindow.RightToLeftLayout = true;
         }

         // Create browser control
         WebBrowser browser = new WebBrowser();
         browser.Dock = DockStyle.Fill;
         browser.AutoSize = true;
         browser.IsWebBrowserContextMenuEnabled = false;
         // Navigation is turned off so the browser keeps showing the rendered event list.
         browser.AllowNavigation = false;

         // Create template from resources
         Template template = new Template("testEvents");

         // The key is added only once, so opening the window again does not add a duplicate key.
         if (!this.testEventsContext.ContainsKey("IsRTL")) {
            this.testEventsContext.Add("IsRTL", new ContextBoolean(Localization.IsRTLLanguage));
         }

         // Render template
         browser.DocumentText = template.Render(this.testEventsContext);

         // Set scripting listener from last render
         browser.ObjectForScripting = template.GetScriptingListenerFromLastRender();

         // Add browser to window
         errorEventsWindow.Controls.Add(browser);

         // Show Dialog in modal mode
         errorEventsWindow.ShowDialog();
      }

      public bool OnEvent(string Event, string Message, DateTime Timestamp, uint passNumber, TestResult passTestResult, UIEventType UIEventType)
      {
         // Only error, warning and informative events are kept, and any other type is ignored; the
         // method returns true in every case.
         if (UIEventType == UIEventType.ERROR || UIEventType == UIEventType.WARNING || UIEventType == UIEventType.INFORMATIVE) {
            if (this.errorEventsText == null) {
               this.errorEventsText = new StringBuilder();
            }
            // For example, an ERROR event with message "Timeout" in pass 2 adds the line "Timeout"
            // here and, below, a dictionary whose "pass" entry is the localized "Pass_One_Num"
            // pattern formatted with 2.
            this.errorEventsText.AppendLine(Message);

            if (this.testEventsContext == null) {
               this.testEventsContext = new Context();
               this.testEventsContext.Add("events", new ContextList());
            }

            ContextDictionary context = new ContextDictionary();
            context.Add("event",     Event);
            context.Add("message",   Message);
            context.Add("timestamp", Timestamp.ToString());
            context.Add("pass",      String.Format(Localization.GetString("Pass_One_Num"), passNumber));

            // This is the list created together with the context, so the cast always finds it.
            ContextList events = this.testEventsContext["events"] as ContextList;
            events.Add(context);
         }

         return true;
      }

      public bool OnTip(TipType tipType, string Text, string ExtendedText)
      {
         // Tips are not shown in the row; returning true lets the call go on as with the other
         // callbacks.
         return true;
      }
      #endregion

      private void helpPictureBox_Click(object sender, EventArgs e)
      {
         // Passes the Test stored by OnTest, which is null if OnTest has not run yet.
         MainController.Instance.ActionManager.Execute(
            new controllers.actions.utility.ShowHelpWindow(this.test)
         );
      }

      private void summaryInfoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         if (TestRunSummaryDialog != null) {
            // Points the shared dialog at this row's test by its index in the script before
            // showing it.
            TestRunSummaryDialog.ChangeTestRunSpec( this.multiPassTestRun.testRunSpec().indexInScript() );
            // On the first show the dialog gets the parent form as its owner; once it has an
            // owner, it is shown again without one.
            if (TestRunSummaryDialog.Owner == null) {
               TestRunSummaryDialog.Show(this.ParentForm);
            } else {
               TestRunSummaryDialog.Show();
            }
         }
      }

      private void helpPictureBox_Enter(object sender, EventArgs e)
      {
         if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch) {
            this.helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP_FOCUSED.Image24Value;
         } else {
            this.helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP_FOCUSED.Image16Value;
         }
         this.helpPictureBox.Refresh();
      }

      private void helpPictureBox_Leave(object sender, EventArgs e)
      {
         if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch) {
            this.helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP.Image24Value;
         } else {
            this.helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP.Image16Value;
         }
         this.helpPictureBox.Refresh();
      }

      private void helpPictureBox_KeyDown(object sender, KeyEventArgs e)
      {
         // Return on the focused help icon acts like a click; Handled stops the key from being
         // processed further.
         if (e.KeyCode == Keys.Return) {
            e.Handled = true;
            helpPictureBox_Click(null, EventArgs.Empty);
         }
      }

      #region IDisposable implementation
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing) {
            if (components != null) {
               // The container owns the table panels that were created with it, so disposing it
               // releases them as well.
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components            = new System.ComponentModel.Container();
         this.bodyTablePanel        = new DoubleBufferedTableLayoutPanel(this.components);
         this.resultLayoutPanel     = new DoubleBufferedTableLayoutPanel(this.components);
         this.resultImage           = new System.Windows.Forms.PictureBox();
         this.testResult            = new views.custom.controls.SmartLabel();
         this.errorCode             = new views.custom.controls.SmartLabel();
         this.testName              = new views.custom.controls.SmartLabel();
         this.helpPictureBox        = new views.custom.controls.DynamicPictureBox();
         this.summaryInfoTablePanel = new DoubleBufferedTableLayoutPanel(this.components);
         this.summaryInfoImage      = new views.custom.controls.DynamicPictureBox();
         this.summaryInfoLink       = new views.custom.controls.SmartLinkLabel();
         this.bodyTablePanel.SuspendLayout();
         this.resultLayoutPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.resultImage)).BeginInit();
         this.summaryInfoTablePanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // bodyTablePanel
         // 
         this.bodyTablePanel.AutoSize = true;
         this.bodyTablePanel.ColumnCount = 1;
         this.bodyTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         this.bodyTablePanel.Controls.Add(this.resultLayoutPanel, 0, 0);
         this.bodyTablePanel.Controls.Add(this.summaryInfoTablePanel, 0, 1);
         this.bodyTablePanel.Dock = DockStyle.Fill;
         this.bodyTablePanel.Location = new System.Drawing.Point(0, 0);
         this.bodyTablePanel.Name = "bodyTablePanel";
         this.bodyTablePanel.RowCount = 2;
         this.bodyTablePanel.RowStyles.Add(new RowStyle());
         this.bodyTablePanel.RowStyles.Add(new RowStyle());
         this.bodyTablePanel.Size = new Size(523, 44);
         this.bodyTablePanel.TabIndex = 1;
         // 
         // resultLayoutPanel
         // 
         this.resultLayoutPanel.AutoSize = true;
         this.resultLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
         this.resultLayoutPanel.ColumnCount = 5;
         this.resultLayoutPanel.ColumnStyles.Add(new ColumnStyle());
         this.resultLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
         this.resultLayoutPanel.ColumnStyles.Add(new ColumnStyle());
         this.resultLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
         this.resultLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         this.resultLayoutPanel.Controls.Add(this.resultImage,   0, 0);
         this.resultLayoutPanel.Controls.Add(this.testResult,    1, 0);
         this.resultLayoutPanel.Controls.Add(this.errorCode,     4, 0);
         this.resultLayoutPanel.Controls.Add(this.testName,      3, 0);
         this.resultLayoutPanel.Controls.Add(this.helpPictureBox, 2, 0);
         this.resultLayoutPanel.Dock = DockStyle.Fill;
         this.resultLayoutPanel.Location = new System.Drawing.Point(0, 0);
         this.resultLayoutPanel.Margin = new Padding(0);
         this.resultLayoutPanel.Name = "resultLayoutPanel";
         this.resultLayoutPanel.RowCount = 1;
         this.resultLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         this.resultLayoutPanel.Size = new Size(523, 22);
         this.resultLayoutPanel.TabIndex = 0;
         // 
         // resultImage
         // 
         this.resultImage.Anchor = AnchorStyles.Left;
         this.resultImage.Location = new System.Drawing.Point(3, 3);
         this.resultImage.Name = "resultImage";
         this.resultImage.Size = new Size(16, 16);
         this.resultImage.TabIndex = 0;
         this.resultImage.TabStop = false;
         // 
         // testResult
         // 
         this.testResult.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
         this.testResult.ApplyDialogStyle = true;
         this.testResult.AutoSize = true;
         this.testResult.Location = new System.Drawing.Point(25, 4);
         this.testResult.Margin = new Padding(3);
         this.testResult.Name = "testResult";
         this.testResult.Size = new Size(144, 13);
         this.testResult.TabIndex = 1;
         this.testResult.Text = " ";
         // 
         // errorCode
         // 
         this.errorCode.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
         this.errorCode.ApplyDialogStyle = true;
         this.errorCode.AutoSizeVertical = true;
         this.errorCode.Location = new System.Drawing.Point(397, 4);
         this.errorCode.Margin = new Padding(3);
         this.errorCode.Name = "errorCode";
         this.errorCode.Size = new Size(123, 13);
         this.errorCode.TabIndex = 1;
         this.errorCode.Text = "errorCode";
         this.errorCode.TextAlign = ContentAlignment.TopRight;
         // 
         // testName
         // 
         this.testName.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
         this.testName.ApplyDialogStyle = true;
         this.testName.AutoSize = true;
         this.testName.Location = new System.Drawing.Point(197, 4);
         this.testName.Margin = new Padding(3);
         this.testName.Name = "testName";
         this.testName.Size = new Size(194, 13);
         this.testName.TabIndex = 1;
         this.testName.Text = "testName";
         // 
         // helpPictureBox
         // 
         this.helpPictureBox.Anchor = AnchorStyles.Left;
         this.helpPictureBox.AnimationInterval = 25;
         this.helpPictureBox.BackColor = System.Drawing.Color.Transparent;
         this.helpPictureBox.CurrentStep = 0;
         this.helpPictureBox.Cursor = Cursors.Hand;
         this.helpPictureBox.Image = null;
         this.helpPictureBox.Location = new System.Drawing.Point(175, 3);
         this.helpPictureBox.Name = "helpPictureBox";
         this.helpPictureBox.PercentageFinal = 100D;
         this.helpPictureBox.PercentageInitial = 80D;
         this.helpPictureBox.PictureAlignment = views.custom.controls.PictureAlignments.TOP_RIGHT;
         this.helpPictureBox.Size = new Size(16, 16);
         this.helpPictureBox.TabIndex = 0;
         this.helpPictureBox.TimeToFinishAnimation = 0D;
         this.helpPictureBox.ToolTipText = "";
         this.helpPictureBox.Click += new EventHandler(this.helpPictureBox_Click);
         this.helpPictureBox.Leave += new EventHandler(this.helpPictureBox_Leave);
         this.helpPictureBox.Enter += new EventHandler(this.helpPictureBox_Enter);
         this.helpPictureBox.KeyDown += new KeyEventHandler(this.helpPictureBox_KeyDown);
         // 
         // summaryInfoTablePanel
         // 
         this.summaryInfoTablePanel.AutoSize = true;
         this.summaryInfoTablePanel.ColumnCount = 2;
         this.summaryInfoTablePanel.ColumnStyles.Add(new ColumnStyle());
         this.summaryInfoTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
         this.summaryInfoTablePanel.Controls.Add(this.summaryInfoImage, 0, 0);
         this.summaryInfoTablePanel.Controls.Add(this.summaryInfoLink, 1, 0);
         this.summaryInfoTablePanel.Dock = DockStyle.Fill;
         this.summaryInfoTablePanel.Location = new System.Drawing.Point(0, 22);
         this.summaryInfoTablePanel.Margin = new Padding(0);
         this.summaryInfoTablePanel.Name = "summaryInfoTablePanel";
         this.summaryInfoTablePanel.RowCount = 1;
         this.summaryInfoTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
         this.summaryInfoTablePanel.Size = new Size(523, 22);
         this.summaryInfoTablePanel.TabIndex = 1;
         this.summaryInfoTablePanel.Visible = false;
         // 
         // summaryInfoImage
         // 
         this.summaryInfoImage.AnimationInterval = 25;
         this.summaryInfoImage.BackColor = System.Drawing.Color.Transparent;
         this.summaryInfoImage.CurrentStep = 0;
         this.summaryInfoImage.Image = null;
         this.summaryInfoImage.Location = new System.Drawing.Point(20, 3);
         this.summaryInfoImage.Margin = new Padding(20, 3, 3, 3);
         this.summaryInfoImage.Name = "summaryInfoImage";
         this.summaryInfoImage.PercentageFinal = 100D;
         this.summaryInfoImage.PercentageInitial = 80D;
         this.summaryInfoImage.PictureAlignment = views.custom.controls.PictureAlignments.TOP_RIGHT;
         this.summaryInfoImage.Size = new Size(16, 16);
         this.summaryInfoImage.TabIndex = 0;
         this.summaryInfoImage.Text = "";
         this.summaryInfoImage.TimeToFinishAnimation = 0.2D;
         this.summaryInfoImage.ToolTipText = "";
         // 
         // summaryInfoLink
         // 
         this.summaryInfoLink.ApplyDialogStyle = true;
         this.summaryInfoLink.AutoSize = true;
         this.summaryInfoLink.LinkBehavior = LinkBehavior.HoverUnderline;
         this.summaryInfoLink.Location = new System.Drawing.Point(42, 0);
         this.summaryInfoLink.Name = "summaryInfoLink";
         this.summaryInfoLink.Size = new Size(86, 13);
         this.summaryInfoLink.TabIndex = 1;
         this.summaryInfoLink.TabStop = true;
         this.summaryInfoLink.Text = "summaryInfoLink";
         this.summaryInfoLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.summaryInfoLink_LinkClicked);
         // 
         // TestResultRowControl
         // 
         this.AutoScaleMode  = AutoScaleMode.None;
         this.AutoSize       = true;
         this.AutoSizeMode   = AutoSizeMode.GrowAndShrink;
         this.BackColor      = System.Drawing.Color.Transparent;
         this.Controls.Add(this.bodyTablePanel);
         this.Name           = "TestResultRowControl";
         this.Size           = new Size(523, 44);
         this.bodyTablePanel.ResumeLayout(false);
         this.bodyTablePanel.PerformLayout();
         this.resultLayoutPanel.ResumeLayout(false);
         this.resultLayoutPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.resultImage)).EndInit();
         this.summaryInfoTablePanel.ResumeLayout(false);
         this.summaryInfoTablePanel.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      private DoubleBufferedTableLayoutPanel resultLayoutPanel;
      private System.Windows.Forms.PictureBox resultImage;
      /// <summary>
      /// This label shows the result, and OnTestExit turns it into the clickable link to the events
      /// window.
      /// </summary>
      private views.custom.controls.SmartLabel testResult;
      private views.custom.controls.SmartLabel testName;
      private views.custom.controls.SmartLabel errorCode;
      private views.custom.controls.DynamicPictureBox helpPictureBox;
      private DoubleBufferedTableLayoutPanel bodyTablePanel;
      private DoubleBufferedTableLayoutPanel summaryInfoTablePanel;
      private views.custom.controls.DynamicPictureBox summaryInfoImage;
      private views.custom.controls.SmartLinkLabel summaryInfoLink;

      private static readonly ILog LOG = LogManager.GetLogger(typeof(TestResultRowControl));

   }
}
