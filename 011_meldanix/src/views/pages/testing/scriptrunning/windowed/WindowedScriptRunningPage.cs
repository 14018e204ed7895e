/*
 * A WinForms control shown while a script runs, displaying the script's description, a progress
 * label and bar, and a running elapsed-time clock, with a cancel button. The constructor registers
 * an observer wrapper on the script, so state-change events reach ScriptStateChange, possibly from
 * a non-UI thread, and are marshalled onto the UI thread before any control is touched. A 100 ms
 * UI timer redraws the clock from a stopwatch, and both stop when the script reports it has
 * finished. OnScriptFinishedRunning disposes the pop-up test-run windows held in forms and asks
 * the action manager to show the results page for the same script container.
 */
using asapi;
using log4net;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.helpers.externalinterfaces;
using meldanix.helpers.Utilities;
using meldanix.models.engine;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.external;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.pages.testing.scriptrunning.windowed
{
    public class WindowedScriptRunningPage : UserControl, IRunScriptActionObserver
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ScriptRunningPage));

        private UIScriptContainer uiScriptContainer;
        private Script script;
        private ScriptObserverWrapper scriptObserverWrapper;
        private UtilOneTimeFocus uOneTimeFocus = new UtilOneTimeFocus();
        /// <summary>
        /// Started as a field initializer, so the elapsed time counts from construction of the
        /// control, before InitializeComponent runs.
        /// </summary>
        private Stopwatch sw = Stopwatch.StartNew();
        /// <summary>
        /// A Forms timer raises Tick on the UI thread, so t_Tick can set the label without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        // window information variables
        private Padding windowMarginDontUseThisVariable = new Padding(Screen.PrimaryScreen.WorkingArea.Size.Width / 2, 0, 0, 0);        // left, top, right, bottom
        /// <summary>
        /// Four pixels on every side, exposed read-only through WindowPadding.
        /// </summary>
        private Padding windowPaddingDontUseThisVariable = new Padding(4);        // left, top, right, bottom
        /// <summary>
        /// Test-run windows owned by this page; clearForms disposes them and empties the list.
        /// </summary>
        private List<Form> forms = new List<Form>();

        public WindowedScriptRunningPage(UIScriptContainer uiScriptContainer)
        {
            // Must run first, since every control configured below is created here.
            InitializeComponent();

            // initializations
            this.uiScriptContainer = uiScriptContainer;
            this.script = uiScriptContainer.Script;
            // The handler is attached before the wrapper is registered, so an event raised right
            // after registration still reaches ScriptStateChange.
            scriptObserverWrapper = new ScriptObserverWrapper();
            scriptObserverWrapper.OnScriptStateChange += ScriptStateChange;
            script.registerScriptObserver(scriptObserverWrapper);

            // size the controls & images
            this.scriptIcon.PercentageInitial = 100;
            this.scriptNameLabel.SmartFont = new SmartFont(SmartFontSize.Header_2);
            this.elapsedTimeLabel.SmartFont = new SmartFont(SmartFontSize.Header_4);
            this.elapsedTitleLabel.SmartFont = new SmartFont(SmartFontSize.Header_4);
            this.progressLabel.SmartFont = new SmartFont(SmartFontSize.Header_4, SmartFontStyle.Bold);
            this.scriptIcon.Image = ImageManager.GetImage64(UIStrings.SCRIPT_RUNNING_IMAGE);

            scriptNameLabel.Text = script.description();
            // The localized title gets a trailing colon appended here rather than in the resource
            // string.
            elapsedTitleLabel.Text = Localization.GetString(UIStrings.ELAPSED_TIME_TITLE) + ":";
            cancelButton.Text = Localization.GetString(UIStrings.SCRIPT_RUNNING_CANCEL_BTN_TEXT);

            // start the timer
            t.Interval = 100;
            t.Tick += t_Tick;
            t.Start();
            // Draws the starting progress before any script event arrives; the constructor is on
            // the UI thread, so no Invoke happens.
            ThreadSafeUpdatePercentage(null);

            // multiscreen
            CreatePopUpWindows();
        }

        void t_Tick(object sender, EventArgs e)
        {
            // Reads the stopwatch on each tick, so the shown time trails the real time by at most
            // about one 100 ms interval.
            elapsedTimeLabel.Text = sw.Elapsed.ToString(UIStrings.ELAPSED_TIME_FORMAT);
        }

        //---------------------------------------------------------------------
        // script state change
        //---------------------------------------------------------------------
        private void ScriptStateChange(object source, ScriptStateChangeEventInterface args)
        {
            // SCRIPT_EVENT refreshes progress and SCRIPT_FINISHED freezes the page; any other
            // event type is ignored.
            if (args.Type == ScriptEventType.SCRIPT_EVENT)
            {
                ThreadSafeUpdatePercentage(null);
            }
            else if (args.Type == ScriptEventType.SCRIPT_FINISHED)
            {
                // this is called on a different thread, so we need to invoke this
                Invoke(new Action<int>(delegate(int a)
                {
                    // Runs inside a synchronous Invoke, so the script's thread waits until these
                    // changes are made; the int argument 0 is not read by the delegate.
                    cancelButton.Enabled = false;
                    t.Stop();
                    sw.Stop();
                }), 0);
            }
        }

        //---------------------------------------------------------------------
        // Update the UI
        //---------------------------------------------------------------------
        private void ThreadSafeUpdatePercentage(object[] args)
        {
            // occasionally this may be called from the UI thread, but only when the UI thread is not done executing.  this will invoke the operation now.
            if (InvokeRequired)
            {
                // Invoke blocks until the UI thread re-enters this method. args is wrapped in a
                // new array so the array itself becomes the single parameter instead of being
                // spread into several.
                Invoke(new AsyncInvokeDelegate(ThreadSafeUpdatePercentage), new object[] { args });
                return;
            }
            // percentComplete(true) is queried twice below, once for the label and once for the
            // bar, so the two can differ if progress moves between the calls.
            MainController.Instance.AssertIsMainUIThread();

            // update the text
            progressLabel.Text = String.Format(UIStrings.SCRIPT_RUNNING_UPD_PROGRESS, script.percentComplete(true));

            // update the progress bar
            progressBar.Value = Convert.ToInt32(script.percentComplete(true));
        }

        //---------------------------------------------------------------------
        // cancel button
        //---------------------------------------------------------------------
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Disabled before the abort is sent, so repeated clicks cannot queue more abort
            // actions; the button is never re-enabled here.
            cancelButton.Enabled = false;
            // The abort goes through the action manager; the page waits for the script's finished
            // events instead of navigating itself.
            MainController.Instance.ActionManager.Execute(new meldanix.controllers.actions.testing.AbortScriptAction(script));
        }





        //---------------------------------------------------------------------
        //                       Multiscreen stuff
        //---------------------------------------------------------------------

        public int NumberOfWindows
        {
            // Narrows the script's test-run-spec count to int.
            get { return (int)script.testRunSpecCount(); }
        }

        public Padding WindowMargin
        {
            // The left margin is half the primary working-area width at construction, e.g. 1920 px
            // gives 960 left and 0 elsewhere; it does not follow later screen changes.
            get { return windowMarginDontUseThisVariable; }
        }

        public Padding WindowPadding
        {
            get { return windowPaddingDontUseThisVariable; }
        }

        public Size WorkableScreenSize
        {
            // Read on every access, so it reflects the primary screen's working area at that
            // moment.
            get { return Screen.PrimaryScreen.WorkingArea.Size; }
        }

        //---------------------------------------------------------------------
        // Creates the pop up windows
        //---------------------------------------------------------------------
        private void CreatePopUpWindows()
        {
        }

        //---------------------------------------------------------------------
        // Clears windows and resets form locations and sizes
        //---------------------------------------------------------------------
        private void clearForms()
        {
            foreach (var f in forms)
            {
                // Disposing each window closes it and frees its handle.
                f.Dispose();
            }
            // Emptied after disposal so no disposed window stays in the list.
            forms.Clear();
        }

        //---------------------------------------------------------------------
        // Adds a test run pop-up window
        //---------------------------------------------------------------------
        private void addForm(uint trsIdx, Rectangle bounds)
        {
            // Each window wraps the test-run spec at the given index, and StartPosition is Manual
            // so the Bounds set below are honoured.
            Form w = new TestRunWindow(script.testRunSpecAtIndex(trsIdx));
            w.StartPosition = FormStartPosition.Manual;

            // set the title
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // The index is zero-based while the title number is one-based: index 0 is shown as
            // "1".
            dict[UIStrings.NUMBER] = ((uint)(trsIdx + 1)).ToString();
            w.Text = (Localization.GetString(UIStrings.SCRIPT_RUNNING_WINDOW_DESCRIPTION, dict));

            // size the window
            w.Bounds = bounds;

            // add to the form set
            forms.Add(w);
            // Shown non-modally, so creating several windows does not block the UI thread.
            w.Show();
        }

        //---------------------------------------------------------------------
        // finished script
        //  clears popout windows, and shows the results page
        //---------------------------------------------------------------------
        public void OnScriptFinishedRunning()
        {
            // Reached through the observer interface, possibly from the script's thread.
            ThreadSafeShowScriptResultPage(null);
        }

        private void ThreadSafeShowScriptResultPage(object[] args)
        {
            // occasionally this may be called from the UI thread, but only when the UI thread is not done executing.  this will invoke the operation now.
            if (InvokeRequired)
            {
                // Unlike the progress update, this uses BeginInvoke, so the caller does not wait
                // for the page change.
                BeginInvoke(new AsyncInvokeDelegate(ThreadSafeShowScriptResultPage), new object[] { args });
                return;
            }
            MainController.Instance.AssertIsMainUIThread();
            // Pop-up windows are disposed before navigating, so none outlive the running page.
            clearForms();

            MainController.Instance.ActionManager.Execute(new ShowScriptResultsPage(uiScriptContainer));
        }




        /// <summary>
        /// Disposes the designer container when disposing managed resources, then lets the base
        /// class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Holds designer-created components; the table layout panel is constructed with it, so it
        /// is disposed along with the container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private meldanix.views.custom.controls.SmartButton cancelButton;
        private meldanix.views.custom.controls.SmartLabel progressLabel;
        private meldanix.views.custom.controls.SmartProgressBar progressBar;
        private meldanix.views.custom.controls.SmartLabel elapsedTitleLabel;
        private meldanix.views.custom.controls.SmartLabel elapsedTimeLabel;
        private meldanix.views.custom.controls.DynamicPictureBox scriptIcon;
        private meldanix.views.custom.controls.SmartLabel scriptNameLabel;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.cancelButton = new meldanix.views.custom.controls.SmartButton();
            this.progressLabel = new meldanix.views.custom.controls.SmartLabel();
            this.progressBar = new meldanix.views.custom.controls.SmartProgressBar();
            this.elapsedTitleLabel = new meldanix.views.custom.controls.SmartLabel();
            this.elapsedTimeLabel = new meldanix.views.custom.controls.SmartLabel();
            this.scriptIcon = new meldanix.views.custom.controls.DynamicPictureBox();
            this.scriptNameLabel = new meldanix.views.custom.controls.SmartLabel();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 2;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.cancelButton, 1, 3);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.progressLabel, 0, 2);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.progressBar, 1, 2);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.elapsedTitleLabel, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.elapsedTimeLabel, 1, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.scriptIcon, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.scriptNameLabel, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 4;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(219, 159);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 3;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cancelButton.ApplyDialogStyle = true;
            this.cancelButton.AutoSize = true;
            this.cancelButton.Location = new System.Drawing.Point(116, 120);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Padding = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cancelButton.Size = new System.Drawing.Size(100, 29);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = "cancelButton";
            this.cancelButton.ToolTipText = "";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // progressLabel
            // 
            this.progressLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressLabel.ApplyDialogStyle = true;
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new System.Drawing.Point(3, 82);
            this.progressLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(73, 13);
            this.progressLabel.TabIndex = 2;
            this.progressLabel.Text = "progressLabel";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(99, 76);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(117, 25);
            this.progressBar.TabIndex = 3;
            // 
            // elapsedTitleLabel
            // 
            this.elapsedTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.elapsedTitleLabel.ApplyDialogStyle = true;
            this.elapsedTitleLabel.AutoSize = true;
            this.elapsedTitleLabel.Location = new System.Drawing.Point(3, 50);
            this.elapsedTitleLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.elapsedTitleLabel.Name = "elapsedTitleLabel";
            this.elapsedTitleLabel.Size = new System.Drawing.Size(90, 13);
            this.elapsedTitleLabel.TabIndex = 1;
            this.elapsedTitleLabel.Text = "elapsedTitleLabel";
            // 
            // elapsedTimeLabel
            // 
            this.elapsedTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.elapsedTimeLabel.ApplyDialogStyle = true;
            this.elapsedTimeLabel.AutoSize = true;
            this.elapsedTimeLabel.Location = new System.Drawing.Point(99, 50);
            this.elapsedTimeLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.elapsedTimeLabel.Name = "elapsedTimeLabel";
            this.elapsedTimeLabel.Size = new System.Drawing.Size(93, 13);
            this.elapsedTimeLabel.TabIndex = 4;
            this.elapsedTimeLabel.Text = "elapsedTimeLabel";
            // 
            // scriptIcon
            // 
            this.scriptIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.scriptIcon.AnimationInterval = 25;
            this.scriptIcon.BackColor = System.Drawing.Color.Transparent;
            this.scriptIcon.CurrentStep = 0;
            this.scriptIcon.Image = null;
            this.scriptIcon.Location = new System.Drawing.Point(29, 3);
            this.scriptIcon.Name = "scriptIcon";
            this.scriptIcon.PercentageFinal = 100D;
            this.scriptIcon.PercentageInitial = 80D;
            this.scriptIcon.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
            this.scriptIcon.Size = new System.Drawing.Size(64, 41);
            this.scriptIcon.TabIndex = 5;
            this.scriptIcon.Text = "";
            this.scriptIcon.TimeToFinishAnimation = 0.2D;
            this.scriptIcon.ToolTipText = "";
            // 
            // scriptNameLabel
            // 
            this.scriptNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.scriptNameLabel.ApplyDialogStyle = true;
            this.scriptNameLabel.AutoSize = true;
            this.scriptNameLabel.Location = new System.Drawing.Point(99, 17);
            this.scriptNameLabel.Name = "scriptNameLabel";
            this.scriptNameLabel.Size = new System.Drawing.Size(86, 13);
            this.scriptNameLabel.TabIndex = 6;
            this.scriptNameLabel.Text = "scriptNameLabel";
            // 
            // WindowedScriptRunningPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name = "WindowedScriptRunningPage";
            this.Size = new System.Drawing.Size(219, 159);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
