/*
 * Collects the tips reported during a test run into a one-column table that sits inside a
 * collapsible titled section. As an ITestResultHandler it returns true from every callback. Among
 * the non-tip callbacks, only OnTest has an effect: it remembers the Test for later help-tip rows.
 * OnTip picks a row control by tip type and appends it as a new table row. HasTips reports whether
 * any row has been appended so far.
 */
using asapi;
using log4net;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using meldanix.models.script.scriptresult;
using meldanix.views.custom.controls;
using System;
using System.Windows.Forms;

namespace meldanix.views.pages.testing.scriptresult
{
    using DateTime = System.DateTime;
    public class TestResultTipsRowControl : UserControl, ITestResultHandler
    {
        private Test test;
        private Device device;

        /// <summary>
        /// The constructor resets RowCount to zero, and OnTip raises it by one per appended row, so
        /// this becomes true only after a tip has actually produced a row.
        /// </summary>
        public bool HasTips
        {
            get {

                return tipsPanel.RowCount != 0;
            }
        }

        #region Constructor

        public TestResultTipsRowControl (Device device)
        {
            InitializeComponent ();
            // Kept for the URL tip rows created in OnTip; the device passed later to OnTest is not
            // stored.
            this.device = device;

            collapsableTitledControl.Title = Localization.GetString (LocalizationConstants.PP_TTB_TIPS);
            collapsableTitledControl.BodyControl = tipsPanel;

            // Clear that auto added row.
            tipsPanel.RowCount = 0;
            // InitializeComponent leaves one row and a 50% row style in the panel; clearing both
            // makes the first tip land in row 0 and keeps HasTips false until then.
            tipsPanel.RowStyles.Clear ();

        }

        #endregion

        #region Private Functions

        public bool OnTest (string TestName, TestResult overallTestResult, string ErrorCode, Test test, Device device)
        {
            // Help tip rows built in OnTip use this field, so a help tip that arrives before any
            // OnTest call gets a null test.
            this.test = test;
            return true;
        }


        public bool OnTestExit ()
        {
            return true;
        }


        public bool OnEvent (string Event, string Message, DateTime Timestamp, uint passNumber, TestResult passTestResult, UIEventType UIEventType)
        {
            return true;
        }


        /// <summary>
        /// Returns true when a row is added and also when a help-and-support tip is skipped by the
        /// setting; uninitialized, inventory, device-properties and unmatched types throw to the
        /// caller instead.
        /// </summary>
        public bool OnTip (TipType tipType, string Text, string ExtendedText)
        {
            LOG.Debug ("Received tip type: " + tipType.toString ());
            LOG.Debug ("Received tip description: " + Text);
            LOG.Debug ("Received tip extended description: " + ExtendedText);
            DoubleBufferedTableLayoutPanel tipsRowControl;

            if (tipType.operatorEquals (TipType.APP_LAUNCHER_TIP ()))
            {
                tipsRowControl = new AppLauncherTipRow (Text, ExtendedText);
            }

            else if (tipType.operatorEquals (TipType.HTML_TIP ()))
            {
                tipsRowControl = new HtmlTipRow (Text);
            }

            else if (tipType.operatorEquals (TipType.PCDR_HELP_TIP ()))
            {
                tipsRowControl = new MelvatoHelpTipRow (Text, test);
            }

            else if (tipType.operatorEquals (TipType.URL_TIP ()))
            {
                tipsRowControl = new UrlTipRow (Text, ExtendedText, device);
            }

            else if (tipType.operatorEquals (TipType.HELP_AND_SUPPORT_TIP ()))
            {
                // When the setting is off the tip is dropped silently, still returning true, so no
                // row is added and HasTips is unchanged.
                if (!AppSetting.SHOW_HELPANDSUPPORT_TIPS.BoolValue)
                {
                    return true;
                }

                // ExtendedText is passed before Text here, the reverse of the other two-text rows.
                tipsRowControl = new HelpAndSupportTipRow (ExtendedText, Text);
            }

            else if (tipType.operatorEquals (TipType.TEXT_TIP ()))
            {
                tipsRowControl = new GenericTipRow (Text);
            }

            else if (tipType.operatorEquals (TipType.UNINITIALIZED ()))
            {
                // These three types are rejected rather than shown, so the exception reaches
                // whoever raised the tip.
                throw new Exception ("VTM Bug: Uninitilized tip type returned.");
            }

            else if (tipType.operatorEquals (TipType.INVENTORY_TIP ()))
            {
                throw new Exception ("VTM Bug:  Support module attempted to provide an inventory tip.");
            }
            else if (tipType.operatorEquals (TipType.DEV_PROP_PAGE_LAUNCHER_TIP ()))
            {
                throw new Exception ("VTM Bug:  Run module attempted to provide a device properties tip.");
            }
            else if (tipType.operatorEquals (TipType.APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP ()))
            {
                tipsRowControl = new AppLauncherAndRefreshSysInfoTipRow (Text, ExtendedText);
            }
            else
            {
                // Any tip type not matched above ends up here, with the type included in the
                // message.
                throw new ApplicationException ("VTM Bug:  Unknown tip type returned.  Tip Type: " + tipType);
            }

            // Fill makes the row stretch across the single column's width.
            tipsRowControl.Dock = DockStyle.Fill;
            // The post-increment uses the current count as the row index, then grows it; after two
            // tips RowCount is 2, so the third goes into row 2 and the count becomes 3.
            this.tipsPanel.Controls.Add (tipsRowControl, 0, this.tipsPanel.RowCount++);
            // Adds one default row style per added row, so RowStyles stays in step with RowCount
            // after the constructor cleared both.
            this.tipsPanel.RowStyles.Add (new RowStyle ());

            return true;
        }
        #endregion




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose ();
                }
            }
            base.Dispose (disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container ();
            this.collapsableTitledControl = new CollapsableTitledControl ();
            this.tipsPanel = new DoubleBufferedTableLayoutPanel (this.components);
            this.SuspendLayout ();
            // 
            // collapsableTitledControl
            // 
            this.collapsableTitledControl.AutoSize = true;
            this.collapsableTitledControl.Dock = DockStyle.Fill;
            this.collapsableTitledControl.Highlight = false;
            this.collapsableTitledControl.IsCollapsed = false;
            this.collapsableTitledControl.Location = new System.Drawing.Point (0, 0);
            this.collapsableTitledControl.Name = "collapsableTitledControl";
            this.collapsableTitledControl.Size = new System.Drawing.Size (650, 21);
            this.collapsableTitledControl.TabIndex = 0;
            this.collapsableTitledControl.TimeToFinishAnimation = 0.1;
            // Left null here; the constructor sets the localized title afterwards.
            this.collapsableTitledControl.Title = null;
            // 
            // tipsPanel
            // 
            this.tipsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tipsPanel.AutoSize = true;
            this.tipsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tipsPanel.ColumnCount = 1;
            // With only one column, this percent style gives that column the panel's whole width.
            this.tipsPanel.ColumnStyles.Add (new ColumnStyle (System.Windows.Forms.SizeType.Percent, 50F));
            this.tipsPanel.Location = new System.Drawing.Point (0, 0);
            this.tipsPanel.Name = "tipsPanel";
            // This initial row and its row style are removed again by the constructor.
            this.tipsPanel.RowCount = 1;
            this.tipsPanel.RowStyles.Add (new RowStyle (System.Windows.Forms.SizeType.Percent, 50F));
            this.tipsPanel.Size = new System.Drawing.Size (650, 0);
            this.tipsPanel.TabIndex = 1;
            // 
            // TestResultTipsRowControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add (this.collapsableTitledControl);
            this.Name = "TestResultTipsRowControl";
            this.Size = new System.Drawing.Size (650, 21);
            this.ResumeLayout (false);
            this.PerformLayout ();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A single static logger shared by every instance; OnTip writes the type and both texts of
        /// each tip to it at debug level.
        /// </summary>
        private static log4net.ILog LOG = log4net.LogManager.GetLogger (typeof (TestResultTipsRowControl));
        private CollapsableTitledControl collapsableTitledControl;
        private DoubleBufferedTableLayoutPanel tipsPanel;
    }
}
