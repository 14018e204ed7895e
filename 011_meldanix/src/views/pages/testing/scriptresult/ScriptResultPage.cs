/*
 * Builds the page shown after a script run, in three parts: a summary group with the overall
 * result and an optional system-test link, a scrolling detail table of the script's multi-pass
 * test runs grouped under device headers, and a link area for retest, detailed log, device page
 * and feedback. The constructor reads the script, device and category node from the container,
 * then fills the feedback, summary and detail parts in that order. It also picks the return
 * category node that the device-page link later navigates to. Navigation goes through
 * MainController's ActionManager. One TestRunSummaryDialog is shared by every result row and
 * disposed with the page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using asapi;
using log4net;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.models.categorizer;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.conditionalscripts;
using meldanix.models.script.scriptresult;
using meldanix.models.test;
using meldanix.models.version;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.views.pages.testing.scriptrunning;

namespace meldanix.views.pages.testing.scriptresult
{
    /// <summary>
    /// This is the 'script result' page.  It displays a summary row, link rows (retest, detailed logs, device page and feedback), and a 
    /// table of per-test results.
    /// </summary>
    public class ScriptResultPage : UserControl
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ScriptResultPage));

        /// <summary>
        /// Kept whole so rerunScript can build a new container with the same Device, CategoryNode
        /// and Windowed values around a fresh script.
        /// </summary>
        private UIScriptContainer uiScriptContainer;
        private Script script;
        private Device device;
        private CategoryNode categoryNode;
        /// <summary>
        /// Created once in the constructor and handed to every TestResultRowControl, so all rows
        /// share this one dialog; Dispose releases it.
        /// </summary>
        private TestRunSummaryDialog testRunSummaryDialog;
        /// <summary>
        /// Set only in the constructor and read by returnToDevicePage. When it is null, the
        /// device-page link falls back to the device's type, or stays hidden if there is no device.
        /// </summary>
        private CategoryNode returnCategoryNode;
        private System.ComponentModel.IContainer components;
        private SmartGroupBox SummaryInfoGroup;
        private SmartGroupBox DetailedInfoGroup;
        private SmartLinkLabel devicePageLink;
        private SmartLinkLabel detailLink;
        private SmartLinkLabel retestLink;
        private DynamicPictureBox devicePageImage;
        private DynamicPictureBox detailImage;
        private DynamicPictureBox retestImage;
        private DoubleBufferedPanel scrollingPanel;
        private DoubleBufferedTableLayoutPanel bodyLayoutPanel;
        private DoubleBufferedTableLayoutPanel detailContentPanel;
        private DoubleBufferedTableLayoutPanel summaryContentPanel;
        private SmartLinkLabel hpFeedbackLink;
        private DynamicPictureBox hpFeedbackImage;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;

        public ScriptResultPage(UIScriptContainer uiScriptContainer)
        {
            // Must run first, because every control field assigned below is created inside
            // InitializeComponent.
            InitializeComponent();
            this.uiScriptContainer = uiScriptContainer;
            script = uiScriptContainer.Script;
            device = uiScriptContainer.Device;
            categoryNode = uiScriptContainer.CategoryNode;
            SummaryInfoGroup.Font = new SmartFont(SmartFontSize.Header_3, SmartFontStyle.Bold).Font;
            DetailedInfoGroup.Font = new SmartFont(SmartFontSize.Header_3, SmartFontStyle.Bold).Font;
            summaryContentPanel.Font = SmartFont.DefaultFont;
            detailContentPanel.Font = SmartFont.DefaultFont;
            SummaryInfoGroup.Text = Localization.GetString(TextResources.ScriptResultPage_SummaryInfoGroup_text);
            DetailedInfoGroup.Text = Localization.GetString(TextResources.ScriptResultPage_DetailedInfoGroup_text);
            retestLink.Text = Localization.GetString(TextResources.ScriptResultPage_retest_text);
            retestImage.Image = ImageManager.GetImage32(TextResources.imgRetest);
            detailLink.Text = Localization.GetString(TextResources.ScriptResultPage_detailedTestLogButton_text);
            detailImage.Image = ImageManager.GetImage32(TextResources.imgDetailedTestLog);
            // Built before CreateDetailControl runs, because each result row created there
            // receives this instance.
            testRunSummaryDialog = new TestRunSummaryDialog(script);

            // CreateSummaryControl ends by growing SummaryInfoGroup to fit the rows it added, so
            // it has to run after the designer layout exists.
            CreateHPSendFeedBack();
            CreateSummaryControl();
            CreateDetailControl();

            // The device branch always shows the device-page link. The category branch shows it
            // only when a top-level category is found. With neither a device nor a category, the
            // link and image keep the hidden state the designer gave them.
            if (device != null)
            {
                devicePageImage.Visible = devicePageLink.Visible = true;
                // Right-to-left languages get a mirrored variant of the device-page icon.
                if (!Localization.IsRTLLanguage)
                {
                    devicePageImage.Image = ImageManager.GetImage32(TextResources.imgDevicePage);
                }
                else
                {
                    devicePageImage.Image = ImageManager.GetImage32(TextResources.imgDevicePageRTL);
                }
                // The link text is the localized prefix, a space, and the top-level category's
                // name. If no category is found, the device type's localized description is used
                // instead.
                returnCategoryNode = CategorizerUtility.GetTopLevelCategoryForDevice(device);
                if (returnCategoryNode != null)
                {
                    devicePageLink.Text = Localization.GetString(TextResources.ScriptResultPage_devicePageLink_text) + TextResources.SPACE + returnCategoryNode.name();
                } 
                else
                {
                    devicePageLink.Text = Localization.GetString(TextResources.ScriptResultPage_devicePageLink_text) + TextResources.SPACE + device.deviceType().localizedDescription();                       
                }
            } 
            else if (categoryNode != null)
            {
                // Without a device, the top-level category is derived from the category the script
                // was started from.
                returnCategoryNode = CategorizerUtility.GetTopLevelCategoryForCategory(categoryNode);
                if (returnCategoryNode != null)
                {
                    devicePageImage.Visible = devicePageLink.Visible = true;
                    if (!Localization.IsRTLLanguage)
                    {
                        devicePageImage.Image = ImageManager.GetImage32(TextResources.imgDevicePage);
                    }
                    else
                    {
                        devicePageImage.Image = ImageManager.GetImage32(TextResources.imgDevicePageRTL);
                    }
                    devicePageLink.Text = Localization.GetString(TextResources.ScriptResultPage_devicePageLink_text) + TextResources.SPACE + returnCategoryNode.name();
                }
            }
        }

        /// <summary>
        /// Shows the feedback link and image only when the setting holds a non-empty value and the
        /// current OS major version is not WIN_XP. The value is stored in the Tag of both controls,
        /// so sendFeedback can read it from whichever one was clicked.
        /// </summary>
        private void CreateHPSendFeedBack()
        {
            string url = AppSetting.SHOW_SCRIPTRESULT_SENDFEEDBACK.StringValue;
            if (!string.IsNullOrEmpty(url) && !OperatingSystem.getCurrentOperatingSystemMajor().operatorEquals(OperatingSystemMajorVersion.WIN_XP()))
            {
                hpFeedbackLink.Text = Localization.GetString(TextResources.ScriptResultPage_hpSendFeedbackLink_Text);
                hpFeedbackLink.Tag = url;
                hpFeedbackImage.Tag = url;
                hpFeedbackImage.Image = ImageManager.GetImage(TextResources.imgHPFeedBack);
                hpFeedbackLink.Visible = true;
                hpFeedbackImage.Visible = true;
            }
        }

        /// <summary>
        /// Resetting RowCount to 0 and clearing RowStyles discards the designer's placeholder rows.
        /// Each added row then takes the current RowCount as its index and increments it.
        /// </summary>
        private void CreateSummaryControl()
        {
            summaryContentPanel.RowCount = 0;
            summaryContentPanel.RowStyles.Clear();

            // create header node
            TableLayoutPanel headerPanel = new TableLayoutPanel();
            headerPanel.RowCount = 1;
            headerPanel.RowStyles.Add(new RowStyle());
            headerPanel.ColumnCount = 3;
            headerPanel.ColumnStyles.Add(new ColumnStyle()); // Script Result
            headerPanel.ColumnStyles.Add(new ColumnStyle()); // icon
            headerPanel.ColumnStyles.Add(new ColumnStyle()); // test result text
            headerPanel.Dock = DockStyle.Top;
            headerPanel.AutoSize = true;

            // header node: script result label
            SmartLabel headerStaticLabel = new SmartLabel();
            headerStaticLabel.Text = Localization.GetString(TextResources.ResultStatusControl_TestResultsTitle) + TextResources.SPACE;
            headerStaticLabel.Margin = new Padding(3);
            headerStaticLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            headerStaticLabel.AutoSize = true;

            // header node: pass/fail?/etc icon
            PictureBox resultPictureBox = new PictureBox();
            // The result is read once for the icon and the text color; the label text below calls
            // script.result() again for the localized name.
            TestResult testResult = script.result();
            resultPictureBox.Image = TestResultUtility.GetImage16FromTestResult(testResult);
            resultPictureBox.Size = new System.Drawing.Size(16,16);

            // header node: test result text (matching the icon)
            SmartLabel pictureLabel = new SmartLabel();
            pictureLabel.Text = script.result().localizedName();
            pictureLabel.Margin = new Padding(3);
            pictureLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            pictureLabel.AutoSize = true;
            pictureLabel.ForeColor = TestResultUtility.GetColorFromTestResult(testResult);

            // add header node components to the layout
            headerPanel.Controls.Add(headerStaticLabel, 0, 0);
            headerPanel.Controls.Add(resultPictureBox, 1, 0);
            headerPanel.Controls.Add(pictureLabel, 2, 0);

            // add header node to the summary content panel containing these rows
            summaryContentPanel.Controls.Add(headerPanel, 0, summaryContentPanel.RowCount++);
            summaryContentPanel.RowStyles.Add(new RowStyle());

            // system test link - a link that runs the system test script.
            if (AppSetting.SHOW_SYSTEM_TEST_LINK.BoolValue)
            {
                TableLayoutPanel systemTestLinkPanel = new TableLayoutPanel();
                systemTestLinkPanel.RowCount = 1;
                systemTestLinkPanel.RowStyles.Add(new RowStyle());
                systemTestLinkPanel.ColumnCount = 2;
                systemTestLinkPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                systemTestLinkPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                systemTestLinkPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right; 
                systemTestLinkPanel.Dock = DockStyle.Fill;
                systemTestLinkPanel.AutoSize = true;
                PictureBox systemTestPictureBox = new PictureBox();
                SmartLinkLabel systemTestLinkLabel = new SmartLinkLabel();
                systemTestPictureBox.Image = ImageManager.GetImage16(TextResources.imgExpertSystemTest);
                systemTestPictureBox.Size = new System.Drawing.Size(16,16);
                systemTestLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                systemTestLinkLabel.AutoSizeVertical = true;
                systemTestLinkLabel.AutoSize = false;
                // The Tag carries the specification key that l_Click looks up when this link is
                // clicked.
                systemTestLinkLabel.Tag = TextResources.XML_EXPERT_SYSTEM_TEST_SCRIPT_SPECIFICATION;
                systemTestLinkLabel.Text = Localization.GetString(TextResources.ScriptResultPage_systemTestLinkLabel);
                systemTestLinkLabel.Click += new System.EventHandler(this.l_Click);
                systemTestLinkLabel.SmartLinkLabelBehavior = SmartLinkLabelBehavior.HoverUnderline;
                systemTestLinkPanel.Controls.Add(systemTestPictureBox, 0, 0);
                systemTestLinkPanel.Controls.Add(systemTestLinkLabel, 1, 0);

                // add system test node to the summary content panel containing these rows
                summaryContentPanel.Controls.Add(systemTestLinkPanel, 0, summaryContentPanel.RowCount++);
                summaryContentPanel.RowStyles.Add(new RowStyle());
            }

            // Grows the group box by the content panel's height, because the designer sized the
            // group for an empty summary.
            SummaryInfoGroup.Height += summaryContentPanel.Height;
        }

        /// <summary>
        /// Reads the specification key from the clicked label's Tag and looks it up in
        /// ScriptSpecificationCache. If found, it opens the confirmation page for it, passing null
        /// for the other two arguments. If not found, it only logs an error naming the key.
        /// </summary>
        private void l_Click(object sender, EventArgs e)
        {
            string key = ((SmartLinkLabel)sender).Tag.ToString();

            ScriptSpecification specification = ScriptSpecificationCache.Instance.GetSpecificationByKey(key);
            if (specification != null)
            {
                MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(specification, null, null));
            }
            else
            {
                LOG.Error(TextResources.ScriptResultPage_clickedOnMissingSpecKey1 + key + TextResources.ScriptResultPage_clickedOnMissingSpecKey2);
            }
        }

        /// <summary>
        /// Builds one table row per multi-pass test run. A device header row is inserted whenever a
        /// run's device guid differs from the previous run's, so runs on devices A, A, B, A yield
        /// the headers A, B, A. Row shading restarts at false after each header and flips once per
        /// run. Example: A1 false, A2 true, then header B, B1 false. An optional tips row follows
        /// its run without affecting the flip.
        /// </summary>
        private void CreateDetailControl()
        {
            detailContentPanel.RowCount = 0;
            detailContentPanel.RowStyles.Clear(); 
            
            // row formatting (alternating row backgrounds)
            Device currentDevice = null;
            bool isCurrentHeaderOrganizeEvenRow = false; // first row in table is 'even = false'
            // Collects the result rows of the current device group so duplicate test names can be
            // fixed within that group. The batch is processed when the next header starts and once
            // more after the loop for the last group.
            List<ITestNameHolder> holder = new List<ITestNameHolder>();

            for (uint i = 0; i < script.multiPassTestRunCount(); i++)
            {
                MultiPassTestRun multiPassTestRun = script.multiPassTestRunAtIndex(i);
                Test test = multiPassTestRun.testRunSpec().test();
                // Checks every pass of the run. For an interactive test, each pass whose result is
                // not PASS calls RestoreFocusToMainWindow, so one run can trigger it several
                // times.
                for (uint j = 0; j < multiPassTestRun.passes(); j++)
                {
                    if (test.isInteractive() && multiPassTestRun.resultForPass(j).operatorNotEquals(TestResult.PASS()))
                    {
                        // when an interactive test did not pass, bring the main window back to the front
                        MainController.Instance.RestoreFocusToMainWindow();                        
                    }
                }

                // add a new header row if current null or device different
                if (currentDevice == null || currentDevice.guid() != multiPassTestRun.testRunSpec().device().guid())
                {
                    // The comparison above short-circuits on the first run, when currentDevice is
                    // still null, so guid() is never called on null here.
                    currentDevice = multiPassTestRun.testRunSpec().device();
                    DeviceHeaderControl deviceHeaderControl = new DeviceHeaderControl(currentDevice);
                    deviceHeaderControl.Dock = DockStyle.Fill;
                    detailContentPanel.Controls.Add(deviceHeaderControl, 0, detailContentPanel.RowCount++);
                    detailContentPanel.RowStyles.Add(new RowStyle());
                    // reset first row background to even
                    isCurrentHeaderOrganizeEvenRow = false;
                    
                    // fix test names
                    TestUtility.FixTestNamesWhenDuplicates(holder);                    
                    // Clearing after the fix-up starts a fresh batch for the new device, so names
                    // are only compared within one device group.
                    holder.Clear();                                        
                }

                // The row control is filled by a TestResultIterator over the run and script. Start
                // is called before the row is docked and added to the table.
                TestResultRowControl trrc = new TestResultRowControl(multiPassTestRun, isCurrentHeaderOrganizeEvenRow);
                TestResultIterator iterator = new TestResultIterator(multiPassTestRun, script, trrc);
                iterator.Start();
                trrc.TestRunSummaryDialog = testRunSummaryDialog;
                trrc.Dock = DockStyle.Fill;
                detailContentPanel.Controls.Add(trrc, 0, detailContentPanel.RowCount++);
                detailContentPanel.RowStyles.Add(new RowStyle());
                
                holder.Add(trrc);
                
                // A second iterator fills a tips control for the same run. The control is added to
                // the table only if the iteration produced tips, so runs without tips take one row
                // instead of two.
                TestResultTipsRowControl testResultTipsRowControl = new TestResultTipsRowControl(multiPassTestRun.testRunSpec().device());
                TestResultIterator tipsIterator = new TestResultIterator(multiPassTestRun, script, testResultTipsRowControl);
                tipsIterator.Start();
                
                if (testResultTipsRowControl.HasTips)
                {
                    testResultTipsRowControl.Dock = DockStyle.Fill;
                    detailContentPanel.Controls.Add(testResultTipsRowControl, 0, detailContentPanel.RowCount++);
                    detailContentPanel.RowStyles.Add(new RowStyle());
                }

                // flip even for next row
                isCurrentHeaderOrganizeEvenRow = !isCurrentHeaderOrganizeEvenRow;
            }
            
            // fix test names
            TestUtility.FixTestNamesWhenDuplicates(holder);
        }

        private void detailedTestLogButton_Click(object sender, EventArgs e)
        {
            showDetailedTestLog();
        }
        
        private void detailedTestLogButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showDetailedTestLog();
        }

        /// <summary>
        /// Note - this 'detailed test log' page displays all of the script's logging output in a single page.
        /// </summary>
        private void showDetailedTestLog()
        {
            // ShowDialog is modal, so the page waits until the log form closes. The device passed
            // in may be null when the script was started from a category.
            DetailedTestLogForm detailedLogForm = new DetailedTestLogForm(script, device);
            detailedLogForm.ShowDialog();
        }

        private void retestButton_Click(object sender, EventArgs e)
        {
            rerunScript();
        }
        
        private void retestButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rerunScript();
        }

        /// <summary>
        /// Note - rerunScript uses the ui script container which was held onto from the script runner.
        /// </summary>
        private void rerunScript()
        {
            // The rerun uses a clone of the script in its not-run state, wrapped in a new
            // container with the original Device, CategoryNode and Windowed values. This page's
            // script object is left as it is.
            Script retestScript = ScriptUtility.CloneToNotRunnedScript(script); 
            MainController.Instance.ActionManager.Execute(new ShowScriptRunningPage(new UIScriptContainer(retestScript, uiScriptContainer.Device, uiScriptContainer.CategoryNode, uiScriptContainer.Windowed)));
        }

        private void returntoDeviceButton_Click(object sender, EventArgs e)
        {
            returnToDevicePage();
        }
        
        private void returntoDeviceButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            returnToDevicePage();
        }

        private void returnToDevicePage()
        {
            // Prefers the top-level category resolved in the constructor. Otherwise it falls back
            // to the device's type, and with neither it does nothing.
            if (returnCategoryNode != null)
            {
                MainController.Instance.ActionManager.Execute(new ShowDevicePage(returnCategoryNode));
            }
            else if (device != null)
            {
                MainController.Instance.ActionManager.Execute(new ShowDevicePage(device.deviceType()));
            }
        }

        /// <summary>
        /// Hover handlers on both the image and the link start the image's grow or shrink
        /// animation. The designer sets that animation from 80 to 100 percent in 0.1 time units at
        /// a 25 interval.
        /// </summary>
        private void retest_MouseEnter(object sender, EventArgs e)
        {
            retestImage.StartGrow();
        }
        
        private void retest_MouseLeave(object sender, EventArgs e)
        {
            retestImage.StartShrink();
        }
    
        private void detail_MouseEnter(object sender, EventArgs e)
        {
            detailImage.StartGrow();
        }
        
        private void detail_MouseLeave(object sender, EventArgs e)
        {
            detailImage.StartShrink();
        }
        
        private void devicePage_MouseEnter(object sender, EventArgs e)
        {
            devicePageImage.StartGrow();
        }
        
        private void devicePage_MouseLeave(object sender, EventArgs e)
        {
            devicePageImage.StartShrink();
        }

        private void feedButton_Click(object sender, EventArgs e)
        {
            sendFeedback(sender);
        }

        private void feedButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            sendFeedback(sender);
        }

        /// <summary>
        /// The sender is whichever feedback control was clicked. Its Tag holds the configured value
        /// stored by CreateHPSendFeedBack, and environment variables in that value are expanded
        /// before use.
        /// </summary>
        private void sendFeedback(object sender)
        {
            Control lblFeedback = (Control)sender;
            string url = Environment.ExpandEnvironmentVariables(lblFeedback.Tag as string);

            string emailToAddress = TextResources.TOOLBAR_SENDFEEDBACK_EMAIL_ADDRESS;
            string mailSubject = TextResources.TOOLBAR_SENDFEEDBACK_EMAIL_SUBJECT;
            string tempstr;
            // The quoted subject comes from the script description, else the device name, else
            // this control's Name.
            if (script != null)
            {
                tempstr = script.description();
            }
            else if (device != null)
            {
                tempstr = device.name();
            }
            else
            {
                tempstr = this.Name;
            }
            // Joins a quote, the chosen text, a comma, the subject, a new line, the address,
            // another new line, the version number and a question mark into one argument string.
            string mailBody = TextResources.QUOTATION + tempstr + TextResources.COMMA + mailSubject + TextResources.NEW_LINE + emailToAddress + TextResources.NEW_LINE + VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly() + TextResources.QUESTION_MARK;

            LOG.Debug(TextResources.Toolbar_sendFeedbackButton_Click_SendEmail + mailBody);
            try
            {
                // Process.Start launches the expanded value with the body as its argument string.
                // Any exception is caught and logged with the value and body, so a failed launch
                // never reaches the caller.
                System.Diagnostics.Process.Start(url, mailBody);
            }
            catch (Exception ex)
            {
                LOG.Error(TextResources.Toolbar_sendFeedbackButton_Click_FailedStart + ex.Message 
                    + TextResources.Toolbar_sendFeedbackButton_Click_ShellExecute 
                    + url + TextResources.Toolbar_sendFeedbackButton_Click_Parameters 
                    + mailBody);
            }
        }

        private void feedback_MouseEnter(object sender, EventArgs e)
        {
            hpFeedbackImage.StartGrow();
        }
        
        private void feedback_MouseLeave(object sender, EventArgs e)
        {
            hpFeedbackImage.StartShrink();
        }
        
        /// <summary>
        /// The designer components are released only when disposing is true, while the shared
        /// summary dialog is disposed on every call before the base class runs.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();
            testRunSummaryDialog.Dispose();
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bodyLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.DetailedInfoGroup = new meldanix.views.custom.controls.SmartGroupBox();
            this.scrollingPanel = new meldanix.views.custom.controls.DoubleBufferedPanel();
            this.detailContentPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.SummaryInfoGroup = new meldanix.views.custom.controls.SmartGroupBox();
            this.summaryContentPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.devicePageLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.devicePageImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.retestImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.retestLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.detailLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.detailImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.hpFeedbackImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.hpFeedbackLink = new meldanix.views.custom.controls.SmartLinkLabel();
            this.bodyLayoutPanel.SuspendLayout();
            this.DetailedInfoGroup.SuspendLayout();
            this.scrollingPanel.SuspendLayout();
            this.SummaryInfoGroup.SuspendLayout();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bodyLayoutPanel
            // 
            this.bodyLayoutPanel.AutoSize = true;
            this.bodyLayoutPanel.ColumnCount = 1;
            this.bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyLayoutPanel.Controls.Add(this.DetailedInfoGroup, 0, 1);
            this.bodyLayoutPanel.Controls.Add(this.SummaryInfoGroup, 0, 0);
            this.bodyLayoutPanel.Controls.Add(this.doubleBufferedTableLayoutPanel1, 0, 2);
            this.bodyLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyLayoutPanel.Name = "bodyLayoutPanel";
            this.bodyLayoutPanel.RowCount = 3;
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.bodyLayoutPanel.Size = new System.Drawing.Size(500, 400);
            this.bodyLayoutPanel.TabIndex = 8;
            // 
            // DetailedInfoGroup
            // 
            this.DetailedInfoGroup.Controls.Add(this.scrollingPanel);
            this.DetailedInfoGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailedInfoGroup.Location = new System.Drawing.Point(3, 41);
            this.DetailedInfoGroup.Name = "DetailedInfoGroup";
            this.DetailedInfoGroup.Size = new System.Drawing.Size(494, 236);
            this.DetailedInfoGroup.TabIndex = 6;
            this.DetailedInfoGroup.TabStop = false;
            this.DetailedInfoGroup.Text = "groupBox1";
            // 
            // scrollingPanel
            // 
            this.scrollingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollingPanel.AutoScroll = true;
            this.scrollingPanel.Controls.Add(this.detailContentPanel);
            this.scrollingPanel.Location = new System.Drawing.Point(6, 25);
            this.scrollingPanel.Name = "scrollingPanel";
            this.scrollingPanel.Size = new System.Drawing.Size(482, 205);
            this.scrollingPanel.TabIndex = 0;
            // 
            // detailContentPanel
            // 
            this.detailContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailContentPanel.AutoSize = true;
            this.detailContentPanel.ColumnCount = 1;
            this.detailContentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.detailContentPanel.Location = new System.Drawing.Point(3, 3);
            this.detailContentPanel.Name = "detailContentPanel";
            this.detailContentPanel.RowCount = 1;
            this.detailContentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.detailContentPanel.Size = new System.Drawing.Size(476, 10);
            this.detailContentPanel.TabIndex = 0;
            // 
            // SummaryInfoGroup
            // 
            this.SummaryInfoGroup.Controls.Add(this.summaryContentPanel);
            this.SummaryInfoGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SummaryInfoGroup.Location = new System.Drawing.Point(3, 3);
            this.SummaryInfoGroup.Name = "SummaryInfoGroup";
            this.SummaryInfoGroup.Size = new System.Drawing.Size(494, 32);
            this.SummaryInfoGroup.TabIndex = 5;
            this.SummaryInfoGroup.TabStop = false;
            this.SummaryInfoGroup.Text = "groupBox2";
            // 
            // summaryContentPanel
            // 
            this.summaryContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.summaryContentPanel.AutoSize = true;
            this.summaryContentPanel.ColumnCount = 1;
            this.summaryContentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.summaryContentPanel.Location = new System.Drawing.Point(6, 25);
            this.summaryContentPanel.Name = "summaryContentPanel";
            this.summaryContentPanel.RowCount = 1;
            this.summaryContentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.summaryContentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.summaryContentPanel.Size = new System.Drawing.Size(482, 0);
            this.summaryContentPanel.TabIndex = 0;
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.AutoSize = true;
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 4;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.devicePageLink, 1, 2);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.devicePageImage, 0, 2);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.retestImage, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.retestLink, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.detailLink, 1, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.detailImage, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.hpFeedbackImage, 2, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.hpFeedbackLink, 3, 1);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(3, 283);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 3;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(494, 114);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 8;
            // 
            // devicePageLink
            // 
            this.devicePageLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.devicePageLink.ApplyDialogStyle = true;
            this.devicePageLink.AutoSize = true;
            this.devicePageLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.devicePageLink.Location = new System.Drawing.Point(41, 86);
            this.devicePageLink.Name = "devicePageLink";
            this.devicePageLink.Size = new System.Drawing.Size(108, 17);
            this.devicePageLink.TabIndex = 6;
            this.devicePageLink.TabStop = true;
            this.devicePageLink.Text = "devicePageLink";
            this.devicePageLink.Visible = false;
            this.devicePageLink.MouseLeave += new System.EventHandler(this.devicePage_MouseLeave);
            this.devicePageLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.returntoDeviceButton_LinkClicked);
            this.devicePageLink.MouseEnter += new System.EventHandler(this.devicePage_MouseEnter);
            // 
            // devicePageImage
            // 
            this.devicePageImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.devicePageImage.AnimationInterval = 25;
            this.devicePageImage.BackColor = System.Drawing.Color.Transparent;
            this.devicePageImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.devicePageImage.Image = null;
            this.devicePageImage.Location = new System.Drawing.Point(3, 79);
            this.devicePageImage.Name = "devicePageImage";
            this.devicePageImage.PercentageFinal = 100D;
            this.devicePageImage.PercentageInitial = 80D;
            this.devicePageImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_RIGHT;
            this.devicePageImage.Size = new System.Drawing.Size(32, 32);
            this.devicePageImage.TabIndex = 5;
            this.devicePageImage.Text = "";
            this.devicePageImage.TimeToFinishAnimation = 0.1D;
            this.devicePageImage.ToolTipText = "";
            this.devicePageImage.Visible = false;
            this.devicePageImage.MouseLeave += new System.EventHandler(this.devicePage_MouseLeave);
            this.devicePageImage.Click += new System.EventHandler(this.returntoDeviceButton_Click);
            this.devicePageImage.MouseEnter += new System.EventHandler(this.devicePage_MouseEnter);
            // 
            // retestImage
            // 
            this.retestImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.retestImage.AnimationInterval = 25;
            this.retestImage.BackColor = System.Drawing.Color.Transparent;
            this.retestImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.retestImage.Image = null;
            this.retestImage.Location = new System.Drawing.Point(3, 3);
            this.retestImage.Name = "retestImage";
            this.retestImage.PercentageFinal = 100D;
            this.retestImage.PercentageInitial = 80D;
            this.retestImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_RIGHT;
            this.retestImage.Size = new System.Drawing.Size(32, 32);
            this.retestImage.TabIndex = 5;
            this.retestImage.Text = "";
            this.retestImage.TimeToFinishAnimation = 0.1D;
            this.retestImage.ToolTipText = "";
            this.retestImage.MouseLeave += new System.EventHandler(this.retest_MouseLeave);
            this.retestImage.Click += new System.EventHandler(this.retestButton_Click);
            this.retestImage.MouseEnter += new System.EventHandler(this.retest_MouseEnter);
            // 
            // retestLink
            // 
            this.retestLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.retestLink.ApplyDialogStyle = true;
            this.retestLink.AutoSize = true;
            this.retestLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.retestLink.Location = new System.Drawing.Point(41, 10);
            this.retestLink.Name = "retestLink";
            this.retestLink.Size = new System.Drawing.Size(70, 17);
            this.retestLink.TabIndex = 6;
            this.retestLink.TabStop = true;
            this.retestLink.Text = "retestLink";
            this.retestLink.MouseLeave += new System.EventHandler(this.retest_MouseLeave);
            this.retestLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.retestButton_LinkClicked);
            this.retestLink.MouseEnter += new System.EventHandler(this.retest_MouseEnter);
            // 
            // detailLink
            // 
            this.detailLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.detailLink.ApplyDialogStyle = true;
            this.detailLink.AutoSize = true;
            this.detailLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.detailLink.Location = new System.Drawing.Point(41, 48);
            this.detailLink.Name = "detailLink";
            this.detailLink.Size = new System.Drawing.Size(68, 17);
            this.detailLink.TabIndex = 6;
            this.detailLink.TabStop = true;
            this.detailLink.Text = "detailLink";
            this.detailLink.MouseLeave += new System.EventHandler(this.detail_MouseLeave);
            this.detailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.detailedTestLogButton_LinkClicked);
            this.detailLink.MouseEnter += new System.EventHandler(this.detail_MouseEnter);
            // 
            // detailImage
            // 
            this.detailImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.detailImage.AnimationInterval = 25;
            this.detailImage.BackColor = System.Drawing.Color.Transparent;
            this.detailImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.detailImage.Image = null;
            this.detailImage.Location = new System.Drawing.Point(3, 41);
            this.detailImage.Name = "detailImage";
            this.detailImage.PercentageFinal = 100D;
            this.detailImage.PercentageInitial = 80D;
            this.detailImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_RIGHT;
            this.detailImage.Size = new System.Drawing.Size(32, 32);
            this.detailImage.TabIndex = 5;
            this.detailImage.Text = "";
            this.detailImage.TimeToFinishAnimation = 0.1D;
            this.detailImage.ToolTipText = "";
            this.detailImage.MouseLeave += new System.EventHandler(this.detail_MouseLeave);
            this.detailImage.Click += new System.EventHandler(this.detailedTestLogButton_Click);
            this.detailImage.MouseEnter += new System.EventHandler(this.detail_MouseEnter);
            // 
            // hpFeedbackImage
            // 
            this.hpFeedbackImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hpFeedbackImage.AnimationInterval = 25;
            this.hpFeedbackImage.BackColor = System.Drawing.Color.Transparent;
            this.hpFeedbackImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hpFeedbackImage.Image = null;
            this.hpFeedbackImage.Location = new System.Drawing.Point(307, 41);
            this.hpFeedbackImage.Name = "hpFeedbackImage";
            this.hpFeedbackImage.PercentageFinal = 100D;
            this.hpFeedbackImage.PercentageInitial = 80D;
            this.hpFeedbackImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_RIGHT;
            this.hpFeedbackImage.Size = new System.Drawing.Size(32, 32);
            this.hpFeedbackImage.TabIndex = 8;
            this.hpFeedbackImage.Text = "";
            this.hpFeedbackImage.TimeToFinishAnimation = 0.1D;
            this.hpFeedbackImage.ToolTipText = "";
            this.hpFeedbackImage.MouseLeave += new System.EventHandler(this.feedback_MouseLeave);
            this.hpFeedbackImage.Click += new System.EventHandler(this.feedButton_Click);
            this.hpFeedbackImage.MouseEnter += new System.EventHandler(this.feedback_MouseEnter);
            // 
            // hpFeedbackLink
            // 
            this.hpFeedbackLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hpFeedbackLink.ApplyDialogStyle = true;
            this.hpFeedbackLink.AutoSize = true;
            this.hpFeedbackLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.hpFeedbackLink.Location = new System.Drawing.Point(345, 48);
            this.hpFeedbackLink.Name = "hpFeedbackLink";
            this.hpFeedbackLink.Size = new System.Drawing.Size(146, 17);
            this.hpFeedbackLink.TabIndex = 7;
            this.hpFeedbackLink.TabStop = true;
            this.hpFeedbackLink.Text = "smartLinkLabel2";
            this.hpFeedbackLink.Visible = false;
            this.hpFeedbackLink.MouseLeave += new System.EventHandler(this.feedback_MouseLeave);
            this.hpFeedbackLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.feedButton_LinkClicked);
            this.hpFeedbackLink.MouseEnter += new System.EventHandler(this.feedback_MouseEnter);
            // 
            // ScriptResultPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.bodyLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(0, 400);
            this.Name = "ScriptResultPage";
            this.Size = new System.Drawing.Size(500, 400);
            this.bodyLayoutPanel.ResumeLayout(false);
            this.bodyLayoutPanel.PerformLayout();
            this.DetailedInfoGroup.ResumeLayout(false);
            this.scrollingPanel.ResumeLayout(false);
            this.scrollingPanel.PerformLayout();
            this.SummaryInfoGroup.ResumeLayout(false);
            this.SummaryInfoGroup.PerformLayout();
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
