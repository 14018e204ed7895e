/*
 * Shows the progress of a running script as a page and hands off to the results page when the run
 * ends. The constructor builds the header (title, percent label, progress bar) and body (optional
 * description, test rows panel, button row), then registers a ScriptObserverWrapper with the
 * script. Each SCRIPT_EVENT state change calls ThreadSafeUpdatePercentage, which moves onto the UI
 * thread to refresh the label, the bar and, if enabled, the window title. When the run finishes,
 * OnScriptFinishedRunning restores the title and executes ShowScriptResultsPage; Cancel executes
 * AbortScriptAction instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.testing;
using meldanix.helpers.externalinterfaces;
using meldanix.models.engine;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.scriptlet.external;
using meldanix.models.version;
using meldanix.views;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.custom.utilities;
using meldanix.views.pages.advancedtools;
using asapi;


namespace meldanix.views.pages.testing.scriptrunning.carecenter {
    /// <summary>
    /// Implements IRunScriptActionObserver so the run action can report when the script has
    /// finished.
    /// </summary>
    public class CareCenterScriptRunningPage : CareCenterPage, IRunScriptActionObserver {
        UIScriptContainer uiScriptContainer;
        Script script;
        /// <summary>
        /// Created at field initialisation so it exists before the constructor registers it with
        /// the script.
        /// </summary>
        ScriptObserverWrapper scriptObserver = new ScriptObserverWrapper();
        bool progressInTitle = false;
        SmartLabel slPercent = new SmartLabel();
        SmartProgressBar pbProgress = new SmartProgressBar();
        TestRunSummaryDialog testRunSummaryDialog;
        /// <summary>
        /// Kept as a field so AddTestRows and the ClientSizeChanged handler work on the same panel.
        /// </summary>
        DoubleBufferedTableLayoutPanel testRows = new DoubleBufferedTableLayoutPanel();
        private Image backgroundImage = ImageManager.GetImage(Strings.STR_IconInformation72x72);
        private IContainer components = null;
        /// <summary>
        /// Static, so it is shared by all instances: only the first page constructed reads the
        /// command-line option, and every later instance keeps progressInTitle false.
        /// </summary>
        private static bool firstRun = true;
        public CareCenterScriptRunningPage(UIScriptContainer uiScriptContainer) {
            InitializeComponent();

            this.uiScriptContainer = uiScriptContainer;
            script = uiScriptContainer.Script;
            // Must follow the assignment of script, because BodyTable and AddWizardButtons read
            // script.description() and script.passes() while the page is being built.
            AddContentsToMainPanel(new ATBreadCrumbControl(), CCScriptRunningPage(), base.ContentPanel);
            script.registerScriptObserver(scriptObserver);
            // Only SCRIPT_EVENT types refresh the display; the update reads its values from the
            // script itself, so null is passed as the argument array.
            scriptObserver.OnScriptStateChange += delegate(Object source, ScriptStateChangeEventInterface args) {
                if (args.Type == ScriptEventType.SCRIPT_EVENT) {
                    ThreadSafeUpdatePercentage(null);
                }
            };
            if (firstRun) {
                firstRun = false;
                progressInTitle = MainController.Instance.CommandLineManager.HasGivenOption(Strings.CL_ProgressInTitle);
            }
        }

        /// <summary>
        /// Builds a three-column header row (title, percent text, progress bar) and puts the
        /// BodyTable below it in the panel body.
        /// </summary>
        private MultiColorCompositePanel CCScriptRunningPage() {
            MultiColorCompositePanel resultsPage = new MultiColorCompositePanel();
            resultsPage.Dock = DockStyle.Fill;
            resultsPage.Header.BrushType = CurvedContainerPanel.BRUSH_TYPE.DEFAULT;
            resultsPage.Header.BackgroundColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
            resultsPage.Header.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
            // A zero width collapses the left bar so the body takes the full width.
            resultsPage.LeftBar.Width = 0;
            resultsPage.Padding = new Padding(3, 3, 13, 3);

            DoubleBufferedTableLayoutPanel tlpHeader = new DoubleBufferedTableLayoutPanel();
            tlpHeader.AutoSize = true;
            tlpHeader.BackColor = Color.Transparent;
            tlpHeader.ColumnCount = 3;
            tlpHeader.ColumnStyles.Add(new ColumnStyle());
            tlpHeader.ColumnStyles.Add(new ColumnStyle());
            tlpHeader.ColumnStyles.Add(new ColumnStyle());
            tlpHeader.Dock = DockStyle.Fill;
            tlpHeader.Margin = new Padding(0);
            tlpHeader.RowCount = 1;
            tlpHeader.RowStyles.Add(new RowStyle());

            SmartLabel slHeader = new SmartLabel();
            slHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            slHeader.Antialiased = true;
            slHeader.AutoSize = true;
            slHeader.BackColor = Color.Transparent;
            slHeader.Margin = new Padding(0);
            slHeader.Padding = new Padding(17, 1, 0, 0);
            slHeader.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontFamily.Title);
            slHeader.Text = Localization.GetString(Strings.STR_CCScriptRunning);
            tlpHeader.Controls.Add(slHeader, 0, 0);

            slHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            slPercent.Antialiased = true;
            slPercent.AutoSize = true;
            slPercent.BackColor = Color.Transparent;
            slPercent.Padding = new Padding(0, 1, 0, 0);
            slPercent.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontFamily.Title);
            // Placeholder text that stays until the first script event triggers
            // ThreadSafeUpdatePercentage.
            slPercent.Text = Strings.STR_ScriptRunningZeroPercent;
            tlpHeader.Controls.Add(slPercent, 1, 0);

            pbProgress.Anchor = AnchorStyles.Left;
            pbProgress.Margin = new Padding(3, 3, 3, 8);
            // The 0 to 100 range matches the int cast of percentComplete() in
            // ThreadSafeUpdatePercentage.
            pbProgress.Minimum = 0;
            pbProgress.Maximum = 100;
            pbProgress.Size = new Size(300, 15);
            pbProgress.Value = 0;
            tlpHeader.Controls.Add(pbProgress, 2, 0);

            resultsPage.Header.Controls.Add(tlpHeader);
            resultsPage.Body.Controls.Add(BodyTable());
            return resultsPage;
        }

        /// <summary>
        /// Stacks the rows top to bottom: the script description (system_tools_hdd style only), the
        /// test rows panel, then the button row.
        /// </summary>
        private DoubleBufferedTableLayoutPanel BodyTable() {
            DoubleBufferedTableLayoutPanel tlpBodyTable = new DoubleBufferedTableLayoutPanel();
            tlpBodyTable.AutoScroll = false;
            tlpBodyTable.ColumnCount = 1;
            tlpBodyTable.ColumnStyles.Add(new ColumnStyle());
            tlpBodyTable.Dock = DockStyle.Fill;
            tlpBodyTable.Padding = new Padding(13, 3, 3, 3);
            // RowCount starts at 0 and each add uses RowCount++ as a postfix, so the first control
            // lands in row 0 and the count becomes 1.
            tlpBodyTable.RowCount = 0;

            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd) {
                SmartLabel slScriptDescription = new SmartLabel();
                slScriptDescription.Dock = DockStyle.Fill;
                slScriptDescription.Text = script.description();
                slScriptDescription.AutoSize = true;
                tlpBodyTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tlpBodyTable.Controls.Add(slScriptDescription, 0, tlpBodyTable.RowCount++);
            }

            AddTestRows(tlpBodyTable);
            AddWizardButtons(tlpBodyTable);
            return tlpBodyTable;
        }

        private void AddTestRows(DoubleBufferedTableLayoutPanel tlp) {
            testRows.AutoScroll = true;
            testRows.ColumnCount = 1;
            testRows.ColumnStyles.Add(new ColumnStyle());
            testRows.Dock = DockStyle.Fill;
            testRows.Padding = new Padding(0);
            testRows.RowCount = 1;
            testRows.RowStyles.Add(new RowStyle());
            testRows.ClientSizeChanged += testRows_ClientSizeChanged;
            tlp.Controls.Add(testRows, 0, tlp.RowCount++);
        }

        /// <summary>
        /// Resizes the panel to its preferred size plus 3 pixels of height, so it grows and shrinks
        /// with its contents.
        /// </summary>
        private void testRows_ClientSizeChanged(object sender, EventArgs e) {
            testRows.Size = testRows.PreferredSize;
            testRows.Height += 3;
        }

        /// <summary>
        /// Builds a five-column button row whose first column takes 100 percent of the spare width,
        /// pushing the remaining controls to the right.
        /// </summary>
        private void AddWizardButtons(DoubleBufferedTableLayoutPanel tlp) {
            DoubleBufferedTableLayoutPanel tlpSR = new DoubleBufferedTableLayoutPanel();
            tlpSR.AutoSize = true;
            tlpSR.ColumnCount = 5;
            tlpSR.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpSR.ColumnStyles.Add(new ColumnStyle());
            tlpSR.ColumnStyles.Add(new ColumnStyle());
            tlpSR.ColumnStyles.Add(new ColumnStyle());
            tlpSR.ColumnStyles.Add(new ColumnStyle());
            tlpSR.Dock = DockStyle.Fill;
            tlpSR.RowCount = 1;
            tlpSR.RowStyles.Add(new RowStyle());
            tlpSR.Size = new Size(250, 20);

            SmartLinkLabel lbDetails = new SmartLinkLabel();
            lbDetails.Anchor = AnchorStyles.Left;
            lbDetails.AutoSize = true;
            lbDetails.Links[0].Enabled = false;
            lbDetails.Text = Localization.GetString(Strings.STR_CCSaveDetails);
            // The details link, test mode label and combo box are only placed in the row when the
            // page style is not system_tools_hdd; the summary and cancel buttons are always added.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_hdd) {
                tlpSR.Controls.Add(lbDetails, 0, 0);
            }

            SmartLabel slTestMode = new SmartLabel();
            slTestMode.Anchor = AnchorStyles.Right;
            slTestMode.AutoSize = true;
            slTestMode.Text = Localization.GetString(Strings.STR_CCResultsPageTestMode);
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_hdd) {
                tlpSR.Controls.Add(slTestMode, 1, 0);
            }

            ComboBox cbTestMode = new ComboBox();
            cbTestMode.Anchor = AnchorStyles.Left;
            cbTestMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTestMode.Enabled = false;
            // Holds a single item, the script's passes() value, and is disabled, so it only
            // displays the pass count.
            cbTestMode.Items.Add(script.passes());
            cbTestMode.SelectedIndex = 0;
            cbTestMode.Width = 45;
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_hdd) {
                tlpSR.Controls.Add(cbTestMode, 2, 0);
            }

            // Hides the label and combo box when the script contains interactive tests; this only
            // has an effect in styles where they were added.
            slTestMode.Visible = cbTestMode.Visible = !ScriptUtility.ScriptContainsInteractiveTests(script);

            SmartButton btShowSummary = new SmartButton();
            btShowSummary.Anchor = AnchorStyles.Left;
            btShowSummary.AutoSize = true;
            btShowSummary.Enabled = false;
            btShowSummary.Padding = new Padding(10, 0, 10, 0);
            btShowSummary.Text = Localization.GetString(Strings.STR_CCShowSummary);
            tlpSR.Controls.Add(btShowSummary, 3, 0);

            SmartButton btCancel = new SmartButton();
            btCancel.Anchor = AnchorStyles.Left;
            btCancel.AutoSize = true;
            btCancel.Padding = new Padding(10, 0, 10, 0);
            btCancel.Text = Localization.GetString(Strings.STR_CCCancel);
            tlpSR.Controls.Add(btCancel, 4, 0);
            btCancel.Click += cancelButton_Click;

            tlp.Controls.Add(tlpSR, 0, tlp.RowCount++);
            tlp.RowStyles.Add(new RowStyle());
        }

        /// <summary>
        /// The cast assumes the sender is a Button, which holds because this handler is attached
        /// only to btCancel. The button is disabled first so a second click cannot queue another
        /// AbortScriptAction.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e) {
            Button button = (Button)sender;
            button.Enabled = false;
            MainController.Instance.ActionManager.Execute(new AbortScriptAction(script));
        }

        #region IRunActionObserver Members

        /// <summary>
        /// May be called off the UI thread, so it goes through the thread-safe wrapper.
        /// </summary>
        public void OnScriptFinishedRunning() {
            ThreadSafeShowScriptResultPage(null);
        }

        #endregion

        /// <summary>
        /// Invoke is synchronous, so the thread raising the script event waits until the UI has
        /// been updated. The null args are wrapped in an object array so the delegate receives them
        /// as one parameter.
        /// </summary>
        void ThreadSafeUpdatePercentage(Object[] args) {
            if (InvokeRequired) {
                Invoke(new AsyncInvokeDelegate(ThreadSafeUpdatePercentage), new object[] { args });
            } else {
                MainController.Instance.AssertIsMainUIThread();
                // percentComplete() is read separately for the label and the bar. For example,
                // 42.7 is formatted into the label, while the int cast gives the bar 42.
                slPercent.Text = string.Format(Strings.STR_CCScriptRunningPercent, script.percentComplete());
                pbProgress.Value = (int)script.percentComplete();
                if (progressInTitle) {
                    Form form = TopLevelControl as Form;
                    if (form != null) {
                        // Progress is written into the title only while the window is minimized;
                        // otherwise the title is reset to the app name, plus the version when
                        // SHOW_VERSION_IN_TITLE is set.
                        if (form.WindowState == FormWindowState.Minimized) {
                            form.Text = string.Format(Strings.STR_AppName + " - " + Localization.GetString(Strings.STR_ProgressInTitle), script.percentComplete());
                        } else {
                            form.Text = Localization.GetString(Strings.STR_AppName);
                            if (AppSetting.SHOW_VERSION_IN_TITLE.BoolValue) {
                                form.Text = form.Text + " " + Strings.STR_AppVersionForwardSlash + " " + VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// BeginInvoke posts the work without waiting, so the thread reporting the finish is not
        /// blocked while the results page is shown.
        /// </summary>
        void ThreadSafeShowScriptResultPage(Object[] args) {
            if (InvokeRequired) {
                BeginInvoke(new AsyncInvokeDelegate(ThreadSafeShowScriptResultPage), new object[] { args });
            } else {
                MainController.Instance.AssertIsMainUIThread();

                // Restores the normal title, because a minimized window may still be showing the
                // progress text.
                if (progressInTitle) {
                    Form form = TopLevelControl as Form;
                    if (form != null) {
                        form.Text = Localization.GetString(Strings.STR_AppName);
                        if (AppSetting.SHOW_VERSION_IN_TITLE.BoolValue) {
                            form.Text = form.Text + " " + Strings.STR_AppVersionForwardSlash + " " + VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly();
                        }
                    }
                }

                // The dialog is disposed before navigating away from the page.
                if (testRunSummaryDialog != null) {
                    testRunSummaryDialog.Dispose();
                }

                MainController.Instance.ActionManager.Execute(new ShowScriptResultsPage(uiScriptContainer));
            }
        }

        /// <summary>
        /// Disposes designer components, if any, before the base control disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // CareCenterScriptRunning
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "CareCenterScriptRunning";
            this.Size = new System.Drawing.Size(647, 597);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
