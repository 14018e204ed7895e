/*
 * Shows a small, always-on-top dialog that follows one test run on one device: its name, the test,
 * a progress bar with a percentage, and a status message over the device icon. The constructor
 * styles the form and fills the labels from the TestRunSpec. It then registers a
 * TestRunObserverWrapper on the spec, so test events reach OnTestStateChanged. That handler sorts
 * each event by type and calls the ThreadSafe* methods. Each of those first moves the call onto
 * the UI thread with Invoke before it touches a control. OnPaint lays a translucent layer of the
 * back colour over the stretched icon and draws a black outline.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using meldanix.models.scriptlet.external;
using meldanix.views.custom.utilities;
using asapi;
using meldanix.models.properties;
using meldanix.helpers.externalinterfaces;
using meldanix.controllers;
using meldanix.models.script;
using meldanix.controllers.actions.testing;
using meldanix.models.engine;

namespace meldanix.views.pages.testing.scriptrunning.windowed
{
    public class TestRunWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Source of the device and test shown in the labels; the observer is registered on it in
        /// the constructor.
        /// </summary>
        private TestRunSpec testRunSpec;
        /// <summary>
        /// Held in a field so the window keeps a reference to the observer it registered on the
        /// spec.
        /// </summary>
        private TestRunObserverWrapper testObserverWrapper;
        /// <summary>
        /// Overwritten with the latest result's colour on every state change.
        /// </summary>
        private System.Drawing.Color testResultColor;

        public TestRunWindow( TestRunSpec testRunSpec )
        {
            InitializeComponent();

            // If any of these settings throws, the catch keeps the designer defaults, so the back
            // colour stays White.
            try
            {
                this.BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
                this.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
                testResultColor = Color.White;
            }
            catch
            {
            }

            //
            // check for higher resolution screens and adjust font size accordingly - more intuitive
            //
            if ( Screen.PrimaryScreen.WorkingArea.Size.Width > 1024 )
                deviceLabel.SmartFont = new SmartFont(SmartFontSize.Header_4, SmartFontStyle.Bold);

            // Must be set before the observer registration and the device()/test() calls below,
            // which all read this field.
            this.testRunSpec = testRunSpec;

            doubleBufferedTableLayoutPanel1.BackColor = Color.Transparent;

            this.testObserverWrapper = new TestRunObserverWrapper();
            // The handler is attached before registration, so the wrapper already forwards to
            // OnTestStateChanged by the time the spec can notify it.
            this.testObserverWrapper.OnTestStateChanged += new TestRunObserverEventHandlerDelegate( OnTestStateChanged );
            this.testRunSpec.registerTestRunObserver( this.testObserverWrapper );
            // The icon is stretched over the whole form; OnPaint then paints a partly transparent
            // layer over it, so it shows only faintly.
            this.BackgroundImage = ImageManager.GetImage64( this.testRunSpec.device().deviceType().iconName() );
            this.BackgroundImageLayout = ImageLayout.Stretch;

            this.deviceLabel.Text = this.testRunSpec.device().name();
            this.testLabel.Text = this.testRunSpec.test().localizedName();
            this.messageLabel.Text = Localization.GetString( meldanix.apps.diskutilityapp.bs.cjw() );

            // Starts the bar at 0 and the label at "0" followed by the suffix string.
            ThreadSafeUpdateProgressPercentage( new object[] { 0 } );

            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon( Application.ExecutablePath );
            // For right-to-left languages this forces Yes; otherwise the inherited value stays.
            this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
            this.RightToLeftLayout = Localization.IsRTLLanguage;
        }

        /// <summary>
        /// Called for every event the observer forwards, possibly off the UI thread, which is why
        /// control updates go through the ThreadSafe* methods. Only the branch matching args.Type
        /// acts.
        /// </summary>
        private void OnTestStateChanged( object source, TestStateArgsInterface args )
        {
            asapi.TestRunInfo info = args.TestRunInfo;

            // Computed for every event before the type checks.
            testResultColor = TestResultUtility.GetColorFromTestResult( info.result() );

            this.Invalidate(); //This seems to fix this issue -
                                //Progress percentage is not updated correctly.

            if ( args.Type == TestRunEventType.TESTING_START )
            {
                ThreadSafeUpdateProgressPercentage( new object[] { 0 } );
                // The array order is text, colour, image, flag, and the receiver casts args[1] to
                // Color, so the order must be kept.
                ThreadSafeUpdateProgressMessage( new object[] {    Localization.GetString( meldanix.apps.diskutilityapp.bs.cjv() ),
                                                                   TestResultUtility.GetColorFromTestResult( info.result() ),
                                                                   TestResultUtility.GetImage16FromTestResult( info.result() ),
                                                                   true } );
            }

            // Display pass, fail or abort
            if ( ( args.Type == TestRunEventType.TESTING_FINISHED ) ||
                 ( args.Type == TestRunEventType.TESTING_ABORTED ) ||
                 ( args.Type == TestRunEventType.TESTING_NOT_STARTED ) )
            {
                // Finished, aborted and not-started events replace the message with the result's
                // localized name. The bar keeps its last value.
                ThreadSafeUpdateProgressMessage( new object[] {    info.result().localizedName(),
                                                                   TestResultUtility.GetColorFromTestResult( info.result() ),
                                                                   TestResultUtility.GetImage16FromTestResult( info.result() ),
                                                                   false } );

            }


            // Display Percentage
            if ( args.Type == TestRunEventType.TEST_PERCENT_COMPLETE )
            {
                // For example, 42 sets the bar to 42 and the label to "42" plus the suffix.
                ThreadSafeUpdateProgressPercentage( new object[] { info.percentComplete() } );
            }


            if ( args.Type == TestRunEventType.TEST_PROGRESS_MESSAGE )
            {
                // Shows the engine's progress text in the current result colour.
                ThreadSafeUpdateProgressMessage( new object[] {    info.progressInformation(),
                                                                   TestResultUtility.GetColorFromTestResult( info.result() ),
                                                                   TestResultUtility.GetImage16FromTestResult( info.result() ),
                                                                   true } );
            }

            if ( args.Type == TestRunEventType.MESSAGE_BOX )
            {
                asapi.MessageBox messageBox = args.MessageBox;
                // Packed into an object array to fit the single-array AsyncInvokeDelegate
                // signature shared by the ThreadSafe* methods.
                ThreadSafeShowMessageBox( new object[] { messageBox, info } );
            }

            if ( args.Type == TestRunEventType.MESSAGE_BOX_ABORT )
            {
                asapi.MessageBox messageBox = args.MessageBox;
                // On abort, focus only returns to the main window.
                ThreadSafeAbortMessageBox( new object[] { messageBox, info } );
            }
        }

        /// <summary>
        /// Off the UI thread, Invoke re-enters this method on the UI thread and blocks the caller
        /// until it finishes. The return keeps the body from running twice.
        /// </summary>
        public void ThreadSafeUpdateProgressPercentage( object[] args )
        {
            if ( this.InvokeRequired )
            {
                // args is wrapped in a new array because Invoke spreads an object[] into separate
                // parameters; passed bare, each element would become its own argument.
                this.Invoke( new AsyncInvokeDelegate( ThreadSafeUpdateProgressPercentage ), new object[] { args } );
                return;
            }
            MainController.Instance.AssertIsMainUIThread();

            // args[0] can be any value Convert.ToInt32 accepts. The label uses the value's
            // ToString form plus the suffix.
            this.progressBar.Value = Convert.ToInt32( args[ 0 ] );
            this.progressLabel.Text = args[ 0 ] + meldanix.apps.diskutilityapp.bs.cju();
        }

        public void ThreadSafeUpdateProgressMessage( object[] args )
        {
            if ( this.InvokeRequired )
            {
                this.Invoke( new AsyncInvokeDelegate( ThreadSafeUpdateProgressMessage ), new object[] { args } );
                return;
            }
            MainController.Instance.AssertIsMainUIThread();

            // args[1] must be a Color, or the unboxing cast throws InvalidCastException.
            this.messageLabel.Text = args[ 0 ].ToString();
            this.messageLabel.ForeColor = ( Color )args[ 1 ];
            this.Invalidate();
        }

        public void ThreadSafeShowMessageBox( object[] args )
        {
            if ( this.InvokeRequired )
            {
                this.Invoke( new AsyncInvokeDelegate( ThreadSafeShowMessageBox ), new object[] { args } );
                return;
            }
            MainController.Instance.AssertIsMainUIThread();

            asapi.MessageBox messageBox = (asapi.MessageBox)args[ 0 ];
            // Runs through the action manager in the Custom style, with this window passed as the
            // owner.
            MainController.Instance.ActionManager.Execute( new ShowMessageBoxAction( messageBox, this, ShowMessageBoxAction.MessageBoxStyle.Custom ) );
        }

        public void ThreadSafeAbortMessageBox( object[] args )
        {
            if ( this.InvokeRequired )
            {
                this.Invoke( new AsyncInvokeDelegate( ThreadSafeAbortMessageBox ), new object[] { args } );
                return;
            }
            MainController.Instance.AssertIsMainUIThread();

            MainController.Instance.RestoreFocusToMainWindow();
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            // Alpha 175 of 255 (about 69 percent) lets the stretched background icon show through
            // the back colour.
            e.Graphics.FillRectangle( new SolidBrush( System.Drawing.Color.FromArgb( 175, this.BackColor ) ), this.ClientRectangle );
            // Width-1 and Height-1 are used because the last pixel column and row sit at size
            // minus one.
            e.Graphics.DrawRectangle( new System.Drawing.Pen( System.Drawing.Color.Black ), 0, 0, this.Width - 1, this.Height - 1 );
        }

        private void doubleBufferedTableLayoutPanel1_CellPaint( object sender, TableLayoutCellPaintEventArgs e )
        {
        }

        private void doubleBufferedTableLayoutPanel1_Paint( object sender, PaintEventArgs e )
        {
        }

        protected override void Dispose( bool disposing )
        {
            // components is null only if InitializeComponent never ran.
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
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
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel( components );
            this.messageLabel = new meldanix.views.custom.controls.SmartLabel();
            this.progressLabel = new meldanix.views.custom.controls.SmartLabel();
            this.progressBar = new meldanix.views.custom.controls.SmartProgressBar();
            this.testLabel = new meldanix.views.custom.controls.SmartLabel();
            this.deviceLabel = new meldanix.views.custom.controls.SmartLabel();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.AutoSize = true;
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 2;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.doubleBufferedTableLayoutPanel1.Controls.Add( this.messageLabel, 0, 4 );
            this.doubleBufferedTableLayoutPanel1.Controls.Add( this.progressLabel, 0, 3 );
            this.doubleBufferedTableLayoutPanel1.Controls.Add( this.progressBar, 1, 3 );
            this.doubleBufferedTableLayoutPanel1.Controls.Add( this.testLabel, 0, 2 );
            this.doubleBufferedTableLayoutPanel1.Controls.Add( this.deviceLabel, 0, 1 );
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 5;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size( 149, 301 );
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            this.doubleBufferedTableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler( this.doubleBufferedTableLayoutPanel1_Paint );
            this.doubleBufferedTableLayoutPanel1.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler( this.doubleBufferedTableLayoutPanel1_CellPaint );
            // 
            // messageLabel
            // 
            this.messageLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.messageLabel.ApplyDialogStyle = true;
            this.messageLabel.AutoSizeVertical = true;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan( this.messageLabel, 2 );
            this.messageLabel.Location = new System.Drawing.Point( 3, 174 );
            this.messageLabel.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 5 );
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size( 143, 13 );
            this.messageLabel.TabIndex = 3;
            this.messageLabel.Text = "Message Label";
            // 
            // progressLabel
            // 
            this.progressLabel.ApplyDialogStyle = true;
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new System.Drawing.Point( 3, 153 );
            this.progressLabel.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 5 );
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size( 73, 13 );
            this.progressLabel.TabIndex = 1;
            this.progressLabel.Text = "LongIntLabel";
            this.progressLabel.TitleStyle = true;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.progressBar.Location = new System.Drawing.Point( 82, 153 );
            this.progressBar.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 5 );
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size( 64, 13 );
            this.progressBar.TabIndex = 2;
            // 
            // testLabel
            // 
            this.testLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.testLabel.ApplyDialogStyle = true;
            this.testLabel.AutoSizeVertical = true;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan( this.testLabel, 2 );
            this.testLabel.Location = new System.Drawing.Point( 3, 132 );
            this.testLabel.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 5 );
            this.testLabel.Name = "testLabel";
            this.testLabel.Size = new System.Drawing.Size( 143, 13 );
            this.testLabel.TabIndex = 0;
            this.testLabel.Text = "TestLabel";
            // 
            // deviceLabel
            // 
            this.deviceLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.deviceLabel.ApplyDialogStyle = true;
            this.deviceLabel.AutoSizeVertical = true;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan( this.deviceLabel, 2 );
            this.deviceLabel.Location = new System.Drawing.Point( 3, 54 );
            this.deviceLabel.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 10 );
            this.deviceLabel.Name = "deviceLabel";
            this.deviceLabel.Size = new System.Drawing.Size( 143, 13 );
            this.deviceLabel.TabIndex = 0;
            this.deviceLabel.Text = "DeviceLabel";
            // 
            // TestRunWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 149, 301 );
            this.ControlBox = false;
            this.Controls.Add( this.doubleBufferedTableLayoutPanel1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TestRunWindow";
            this.ShowInTaskbar = false;
            this.Text = "TestRunWindow";
            this.TopMost = true;
            this.doubleBufferedTableLayoutPanel1.ResumeLayout( false );
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Passed to the double-buffered panel's constructor in InitializeComponent; Dispose
        /// releases this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private meldanix.views.custom.controls.SmartLabel deviceLabel;
        private meldanix.views.custom.controls.SmartLabel progressLabel;
        private meldanix.views.custom.controls.SmartProgressBar progressBar;
        private meldanix.views.custom.controls.SmartLabel messageLabel;
        private meldanix.views.custom.controls.SmartLabel testLabel;
    }
}
