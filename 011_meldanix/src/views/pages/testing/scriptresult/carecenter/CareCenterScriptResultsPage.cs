/*
 * Builds the care-center page that shows the outcome of a finished script run. It has a header
 * with the overall result icon and name, one row per multi-pass test run, and a footer row of
 * actions. The constructor takes the script and device from the UIScriptContainer, creates the
 * summary dialog, and assembles the breadcrumb, result panel and content panel. Link clicks open a
 * DetailedTestLogForm for the stored script and device. The test-again button clones the script
 * with the pass count chosen in the combo box and asks the action manager to show the running page
 * for that clone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using meldanix.views.custom.controls;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.custom.utilities;
using meldanix.views.pages.testing.scriptrunning;

using meldanix.models.properties;
using meldanix.models.script;

using asapi;
using meldanix.controllers;
using meldanix.controllers.actions;
using meldanix.controllers.actions.pagenav;
using meldanix.views.pages.advancedtools;

namespace meldanix.views.pages.testing.scriptresult.carecenter
{
    /// <summary>
    /// Result page for one script run; it keeps the container it was opened with so a rerun can
    /// reuse that container's device, category node and windowed flag.
    /// </summary>
    public class CareCenterScriptResultsPage : CareCenterPage
    {

        #region Private Members

        /// <summary>
        /// Kept whole because testButton_Click reads Device, CategoryNode and Windowed from it when
        /// building the rerun container.
        /// </summary>
        private UIScriptContainer uiScriptContainer;
        private Script script;
        /// <summary>
        /// Device of the whole container, handed to the detailed log form; the per-row devices in
        /// AddTestRows come from each run spec instead.
        /// </summary>
        private Device device;
        /// <summary>
        /// Created with the page so AddWizardButtons can fill it and testButton_Click can read its
        /// selection later, even when it is hidden.
        /// </summary>
        private ComboBox multiPassCombo = new ComboBox();
        private TestRunSummaryDialog testRunSummaryDialog;
        private Image backgroundImage = ImageManager.GetImage(ImageKeys.pExclamationSystemToolsHDD);
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public CareCenterScriptResultsPage(UIScriptContainer uiScriptContainer)
            : base()
        {
            // Runs before any content is added, so the page name, size and scaling mode are set
            // first.
            InitializeComponent();

            this.uiScriptContainer = uiScriptContainer;
            this.script = uiScriptContainer.Script;
            this.device = uiScriptContainer.Device;
            // The page owns this dialog, so the Disposed handler below releases it together with
            // the page.
            this.testRunSummaryDialog = new TestRunSummaryDialog(this.script);

            this.Disposed += (a, b) =>
            {
                this.testRunSummaryDialog.Dispose();
            };

            // Content is passed in display order: breadcrumb, the results panel built here, then
            // the base class content panel.
            AddContentsToMainPanel(
                new ATBreadCrumbControl(),
                CCScriptResultsPage(),
                ContentPanel);
        }

        /// <summary>
        /// Header is a one-row, three-column table (title, result icon, result name); the body
        /// comes from BodyTable.
        /// </summary>
        private MultiColorCompositePanel CCScriptResultsPage()
        {
            MultiColorCompositePanel ret = new MultiColorCompositePanel()
            {
                Dock = DockStyle.Fill
            };
            ret.Header.BrushType = CurvedContainerPanel.BRUSH_TYPE.DEFAULT;
            ret.Header.BackgroundColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
            ret.Header.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;

            // Zero width collapses the left bar, and the wider right padding (13 against 3) keeps
            // content clear of the right edge.
            ret.LeftBar.Width = 0;
            ret.Padding = new Padding(3, 3, 13, 3);

            DoubleBufferedTableLayoutPanel table = new DoubleBufferedTableLayoutPanel
            {
                AutoSize = true,
                BackColor = Color.Transparent,
                ColumnCount = 3
            };
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            table.Dock = DockStyle.Fill;
            table.Margin = new Padding(0);
            table.RowCount = 1;
            table.RowStyles.Add(
                new RowStyle());

            SmartLabel header = new SmartLabel
            {
                Antialiased = true,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                AutoSize = true,
                BackColor = Color.Transparent,
                Margin = new Padding(0),
                Padding = new Padding(17, 1, 0, 0),
                SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontFamily.Title),
                Text = Localization.GetString(StringKeys.sModuleScriptTestResults)
            };

            table.Controls.Add(header, 0, 0);

            PictureBox iconPictureBox = new PictureBox();
            iconPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // Icon, text colour and text all come from script.result(), so the three header parts
            // always describe the same overall result.
            iconPictureBox.Image = TestResultUtility.GetImage16FromTestResult(this.script.result());
            iconPictureBox.Margin = new Padding(10, 8, 0, 0);
            iconPictureBox.Size = new Size(12, 12);
            iconPictureBox.SizeMode = PictureBoxSizeMode.Zoom;

            table.Controls.Add(
                iconPictureBox,
                1, 0);

            SmartLabel messageLabel = new SmartLabel
            {
                Antialiased = true,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                AutoSize = true,
                BackColor = Color.Transparent,
                ForeColor = TestResultUtility.GetColorFromTestResult(this.script.result()),
                Padding = new Padding(0, 1, 0, 0),
                SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontFamily.Title),
                Text = this.script.result().localizedName()
            };

            table.Controls.Add(
                messageLabel,
                2, 0);


            ret.Header.Controls.Add(table);
            ret.Body.Controls.Add(BodyTable());

            return ret;
        }

        /// <summary>
        /// Single-column body; test rows are added before the wizard buttons, so the button row
        /// always ends up beneath every test row.
        /// </summary>
        private DoubleBufferedTableLayoutPanel BodyTable()
        {
            DoubleBufferedTableLayoutPanel table = new DoubleBufferedTableLayoutPanel
            {
                AutoScroll = false,
                ColumnCount = 1,
                Dock = DockStyle.Fill,
                Padding = new Padding(13, 3, 3, 3),
                RowCount = 0,
            };
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());

            AddTestRows(table);
            AddWizardButtons(table);

            return table;
        }

        private void AddTestRows(DoubleBufferedTableLayoutPanel tlp)
        {
            // Index is uint to match multiPassTestRunAtIndex; with zero runs no rows are added and
            // only the button row follows.
            for (uint i = 0; i < script.multiPassTestRunCount(); ++i)
            {
                MultiPassTestRun testRun = this.script.multiPassTestRunAtIndex(i);
                Test test = testRun.testRunSpec().test();
                Device device = testRun.testRunSpec().device();

                Color labelColor = Color.Black;
                // Only pass 0 is checked: a run whose first pass is anything but PASS gets a red
                // label, even if later passes passed.
                if (testRun.resultForPass(0).operatorNotEquals(TestResult.PASS()))
                    labelColor = Color.Red;

                // The label shows the device and test guids through the sTestLabel format string;
                // its Name "Test_" plus index lets testRows_ClientSizeChanged find it again.
                SmartLabel text = new SmartLabel
                {
                    Antialiased = true,
                    AutoSize = true,
                    BackColor = Color.Transparent,
                    ForeColor = labelColor,
                    Anchor = AnchorStyles.Left,
                    Padding = new Padding(0, 0, 50, 0),
                    SmartFont = new SmartFont(SmartFontSize.Normal, SmartFontFamily.Normal),
                    Text = Localization.GetStringf(StringKeys.sTestLabel, device.guid(), test.guid()),
                    Name = "Test_" + i.ToString()
                };
                tlp.Controls.Add(text, 0, tlp.RowCount - 1);

                SmartLinkLabel result = new SmartLinkLabel
                {
                    Enabled = test.isInteractive() && testRun.resultForPass(0).operatorNotEquals(TestResult.PASS()),
                    Tag = i.ToString(),
                    Name = "ShowResult_" + i.ToString(),
                    AutoSize = true,
                    Text = Localization.GetString(StringKeys.sShowResult),
                    Anchor = AnchorStyles.Right,
                    Margin = new Padding(0, 2, 0, 0)
                };
                // testResultLink_LinkClicked opens the log for the whole script and the page
                // device, whichever row's link was clicked.
                result.LinkClicked += testResultLink_LinkClicked;

                tlp.Controls.Add(result, 1, tlp.RowCount - 1);

                // Adding a row style and raising RowCount makes the next iteration place its label
                // and link in the new last row.
                tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
                tlp.RowCount = tlp.RowCount + 1;
            }
        }

        /// <summary>
        /// Sets every "Test_" label to the client width minus 200; with a client width of 750, each
        /// label becomes 550 wide. It unsubscribes while working so size changes it causes do not
        /// re-enter, and re-subscribes at the end.
        /// </summary>
        private void testRows_ClientSizeChanged(Object sender, EventArgs e)
        {
            ClientSizeChanged -= testRows_ClientSizeChanged;
            bool changed = false;
            foreach (Control c in ((TableLayoutPanel)sender).Controls)
            {
                if (c.Name.StartsWith("Test_") && c.Width != ClientRectangle.Width - 200)
                {
                    c.Width = ClientRectangle.Width - 200;
                    c.Size = new Size(ClientRectangle.Width - 200, c.PreferredSize.Height);
                    c.Height = c.Size.Height;
                    changed = true;
                }
            }
            // Layout is redone only when at least one label actually changed width.
            if (changed)
                ((TableLayoutPanel)sender).PerformLayout();
            ClientSizeChanged += testRows_ClientSizeChanged;
        }

        /// <summary>
        /// Footer is one row of five columns; the first takes 100 percent, so the link fills the
        /// left and the label, combo and buttons sit right after it.
        /// </summary>
        private void AddWizardButtons(DoubleBufferedTableLayoutPanel tlp)
        {
            DoubleBufferedTableLayoutPanel table = new DoubleBufferedTableLayoutPanel
            {
                AutoSize = true,
                ColumnCount = 5,
                Dock = DockStyle.Fill,
                RowCount = 1
            };
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle( SizeType.Percent, 100.0F));
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            table.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());

            table.RowStyles.Add(
                new RowStyle());
            table.Size = new Size(250, 20);


            SmartLinkLabel testResultLink = new SmartLinkLabel()
            {
                Anchor = AnchorStyles.Left,
                AutoSize = true,
                Text = Localization.GetString(meldanix.models.properties.StringKeys.sShowResult)
            };

            // With the system_tools_hdd page style, the link shows a different localized text, and
            // the multi-pass label and combo are not placed in the table.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd)
            {
                testResultLink.Text = Localization.GetString(meldanix.models.properties.StringKeys.sManualHowToVideoPath);
            }

            testResultLink.LinkClicked += new LinkLabelLinkClickedEventHandler(testResultLink_LinkClicked);
            table.Controls.Add(testResultLink, 0, 0);

            // Run Multiple Passes -- Label
            SmartLabel rmp = new SmartLabel
            {
                Anchor = AnchorStyles.Right,
                AutoSize = true,
                Text = Localization.GetString(StringKeys.sRunMultiplePasses)
            };
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_hdd)
            {
                table.Controls.Add(rmp, 1, 0);
            }

            // Run Multiple Passes -- Combo box
            multiPassCombo.Anchor = AnchorStyles.Left;
            multiPassCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Fixed pass choices; the loop selects the entry equal to script.passes(), e.g. passes
            // 5 stops at index 2.
            multiPassCombo.Items.AddRange(new object[] { 1, 2, 5, 10, 25, 50, 100 });
            int i;
            for (i = 0; i < multiPassCombo.Items.Count; ++i)
            {
                if (Convert.ToUInt32(multiPassCombo.Items[i]) == this.script.passes())
                    break;
            }
            multiPassCombo.SelectedIndex = i;
            multiPassCombo.Width = 45;
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_hdd)
            {
                table.Controls.Add(multiPassCombo, 2, 0);
            }
            // Scripts with interactive tests hide the pass-count controls, but the combo keeps its
            // preselected value, which testButton_Click still reads.
            rmp.Visible = multiPassCombo.Visible = !ScriptUtility.ScriptContainsInteractiveTests(
                this.script);


            // Button -- test again
            SmartButton testAgain = new SmartButton
            {
                Anchor = AnchorStyles.Left,
                AutoSize = true,
                Text = Localization.GetString(StringKeys.sTestSingleMorePasses),
                Padding = new Padding(10, 0, 10, 0)
            };
            // Placed in column 3 whatever the page style, so it keeps its position when columns 1
            // and 2 are left empty.
            table.Controls.Add(testAgain, 3, 0);
            testAgain.Click += new EventHandler(testButton_Click);

            SmartButton done = new SmartButton
            {
                Anchor = AnchorStyles.Left,
                AutoSize = true,
                Enabled = false,
                Padding = new Padding(10, 0, 10, 0),
                Text = Localization.GetString(StringKeys.sDone)
            };
            table.Controls.Add(done, 4, 0);


            // Post-increment places the footer in the current last row index, then grows RowCount
            // for that row.
            tlp.Controls.Add(table, 0, tlp.RowCount++);
            tlp.RowStyles.Add(new RowStyle());
        }

        private void testResultLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DetailedTestLogForm form = new DetailedTestLogForm(script, device);
            form.ShowDialog();
        }

        /// <summary>
        /// Clones the script as not yet run with the pass count from the combo, e.g. selecting 10
        /// yields a clone set to 10 passes. It wraps the clone in a new container with the original
        /// device, category node and windowed flag, then runs ShowScriptRunningPage through the
        /// action manager.
        /// </summary>
        private void testButton_Click(object sender, EventArgs e)
        {
            Script cloned = ScriptUtility.CloneToNotRunnedScript(
                this.script,
                Convert.ToUInt32(multiPassCombo.SelectedItem));

            MainController.Instance.ActionManager.Execute(new ShowScriptRunningPage(
                new UIScriptContainer(
                    cloned,
                    this.uiScriptContainer.Device,
                    this.uiScriptContainer.CategoryNode,
                    this.uiScriptContainer.Windowed)));
        }

        /// <summary>
        /// The components container is released only on an explicit dispose and when it exists;
        /// base disposal always follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while name, size and scaling are set; ResumeLayout(false) resumes
        /// without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // CareCenterScriptResultsPage
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Name = meldanix.apps.diskutilityapp.bs.ddm();
            Size = new System.Drawing.Size(750, 664);
            ResumeLayout(false);
        }

        #endregion
    }
}
