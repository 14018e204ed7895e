/*
 * A settings form that, on load, creates the presenter and a calibration form, shows that form and
 * starts an external calibration program whose folder is read from the registry. It builds a mouse
 * tab with three sliders (range 0–20), a close button and banner images from resources. It sets
 * itself invisible whenever its visibility changes. WndProc handles window creation and
 * end-session messages, and can register the process for restart before exiting. The close button
 * and form-closed event shut down the calibration form, the message loop and the presenter. Update
 * posts calls from other threads back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;
using System.Diagnostics;


namespace TSSettingApp
{
    public class MainWindow : Form, ITSSettingView
    {
        private IContainer components;

        private TabControl TSTabControl;

        private TabPage MousePage;

        private Button CloseButton;

        private GroupBox RightClickHoldTimeGB;

        private TrackBar RightClickHoldTimeTB;

        private GroupBox DoubleClickAreaGB;

        private TrackBar DoubleClickAreaTB;

        private GroupBox DoubleClickSpeedGB;

        private TrackBar DoubleClickSpeedTB;

        private Button button4;

        private GroupBox groupBox5;

        private TextBox textBox6;

        private Label label4;

        private TextBox textBox7;

        private TextBox textBox8;

        private Label label5;

        private Label label6;

        private Label SpeedFastLabel;

        private Label TimeShortLabel;

        private Label AreaSmallLabel;

        private Label TimeLongLabel;

        private Label AreaBigLabel;

        private Label SpeedSlowLabel;

        private TextBox RightClickDelayTB;

        private TextBox DoubleTapAreaTB;

        private TextBox DoubleTapSpeedTB;

        private TextBox TSTapText;

        private PictureBox HpLogo;

        private PictureBox BlueBand;

        /// <summary>
        /// Tracks which folder image the mouse test button shows; it starts true to match the
        /// closed-folder image and each double-click flips it.
        /// </summary>
        bool folderClosed;
        private TestButton _mouseTestButton;
        private TestButton _buzzerTestButton;

        /// <summary>
        /// Passed unchanged to the restart registration, so a restarted process gets this text as
        /// its command line; it is empty unless a caller sets it.
        /// </summary>
        public string CommandLineParameter;
        /// <summary>
        /// Stays null when no arguments were given; button6_Click looks only at the first entry.
        /// </summary>
        private string[] _commandLines;
        private string hardwareIdentity;
        /// <summary>
        /// Filled only by the HardwareIdentity setter, from the third ';'-separated field.
        /// </summary>
        private int firmwareVersion;
        private const int WM_QUERYENDSESSION = 0x0011;
        private const int ENDSESSION_CLOSEAPP = 0x1;
        private const int ENDSESSION_LOGOFF = 8;
        private const int WM_CREATE = 0x0001;
        /// <summary>
        /// Static, so the calibration form is shared by all MainWindow instances and is replaced
        /// each time a new one is created.
        /// </summary>
        private static CalibrationForm _calibrationForm;

        private MELDANIXSetupAPIWrapper _setupAPIWrapper;
        private TSSettingPresenter _presenter;

        private const int DIGCF_PRESENT = 0x00000002;
        private const int DIGCF_ALLCLASSES = 0x00000004;
        private const int DIGCF_DEVICEINTERFACE = 0x00000010;

        /// <summary>
        /// Controls are created before the buzzer setup runs, and the arguments are copied so later
        /// changes to the caller's array do not reach this form.
        /// </summary>
        public MainWindow(String[] commands)
        {
            this.folderClosed = true;
            this.CommandLineParameter = "";

            this.hardwareIdentity = string.Empty;
            this._setupAPIWrapper = new MELDANIXSetupAPIWrapper();

            this.InitializeComponent();
            this.InitializeBuzzerTestButton();

            if ((commands != null) && (commands.Length > 0))
            {
                this._commandLines = new string[commands.Length];
                commands.CopyTo(this._commandLines, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        //-----------testing testNWMultiTouch
        private void testCalibration()
        {
            // Enumerates devices through the wrapper and logs completion to touch.txt.
            this._setupAPIWrapper.enumerateDevices();
            logger.WriteToLog("touch.txt", "Debug::testNWMultiTouch DONE!!");
        }

        /// <summary>
        /// MainWindow_Load replaces whatever was assigned here with a new presenter built on this
        /// form.
        /// </summary>
        public TSSettingPresenter Presenter
        {
            get
            {
                return this._presenter;
            }
            set
            {
                this._presenter = value;
            }
        }

        public string HardwareIdentity
        {
            get
            {
                return this.hardwareIdentity;
            }
            set
            {
                // Example: "x;y;12" splits into three parts and firmwareVersion becomes 12. Fewer
                // than three parts throws IndexOutOfRangeException, and a non-numeric third part
                // throws FormatException. Either way both fields keep their old values, because
                // the number is parsed before anything is stored.
                string[] arrVersionString;
                arrVersionString = value.Split(';');
                this.firmwareVersion = Convert.ToInt32(arrVersionString[2]);
                this.hardwareIdentity = value;

            }
        }

        /// <summary>
        /// Layout is suspended on every container first and resumed at the end, so the many
        /// property changes cause a single layout pass. Sizes, positions and text come from the
        /// form's resources under each control's name.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainWindow));
            this.TSTabControl = new TabControl();
            this.MousePage = new TabPage();
            this.TSTapText = new TextBox();
            this.RightClickHoldTimeGB = new GroupBox();
            this.RightClickDelayTB = new TextBox();
            this.TimeLongLabel = new Label();
            this.TimeShortLabel = new Label();
            this.RightClickHoldTimeTB = new TrackBar();
            this.DoubleClickAreaGB = new GroupBox();
            this.DoubleTapAreaTB = new TextBox();
            this.AreaBigLabel = new Label();
            this.AreaSmallLabel = new Label();
            this.DoubleClickAreaTB = new TrackBar();
            this.DoubleClickSpeedGB = new GroupBox();
            this.DoubleTapSpeedTB = new TextBox();
            this.SpeedSlowLabel = new Label();
            this.SpeedFastLabel = new Label();
            this.DoubleClickSpeedTB = new TrackBar();
            this.CloseButton = new Button();
            this.button4 = new Button();
            this.groupBox5 = new GroupBox();
            this.textBox6 = new TextBox();
            this.label4 = new Label();
            this.textBox7 = new TextBox();
            this.textBox8 = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.HpLogo = new PictureBox();
            this.BlueBand = new PictureBox();
            this.MousePage.SuspendLayout();
            this.RightClickHoldTimeGB.SuspendLayout();
            this.RightClickHoldTimeTB.BeginInit();
            this.DoubleClickAreaGB.SuspendLayout();
            this.DoubleClickAreaTB.BeginInit();
            this.DoubleClickSpeedGB.SuspendLayout();
            this.DoubleClickSpeedTB.BeginInit();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)this.HpLogo).BeginInit();
            ((ISupportInitialize)this.BlueBand).BeginInit();
            base.SuspendLayout();
            this.TSTabControl.AccessibleDescription = null;
            this.TSTabControl.AccessibleName = null;
            resources.ApplyResources(this.TSTabControl, "TSTabControl");
            this.TSTabControl.BackgroundImage = null;
            this.TSTabControl.Name = "TSTabControl";
            this.TSTabControl.SelectedIndex = 0;
            this.TSTabControl.TabStop = false;
            this.MousePage.AccessibleDescription = null;
            this.MousePage.AccessibleName = null;
            resources.ApplyResources(this.MousePage, "MousePage");
            this.MousePage.BackColor = Color.White;
            this.MousePage.BackgroundImage = null;
            this.MousePage.Controls.Add(this.TSTapText);
            this.MousePage.Controls.Add(this.RightClickHoldTimeGB);
            this.MousePage.Controls.Add(this.DoubleClickAreaGB);
            this.MousePage.Controls.Add(this.DoubleClickSpeedGB);
            this.MousePage.Font = null;
            this.MousePage.Name = "MousePage";
            this.TSTapText.AccessibleDescription = null;
            this.TSTapText.AccessibleName = null;
            resources.ApplyResources(this.TSTapText, "TSTapText");
            this.TSTapText.BackColor = Color.White;
            this.TSTapText.BackgroundImage = null;
            this.TSTapText.BorderStyle = BorderStyle.None;
            this.TSTapText.Name = "TSTapText";
            this.TSTapText.ReadOnly = true;
            this.TSTapText.TabStop = false;
            this.RightClickHoldTimeGB.AccessibleDescription = null;
            this.RightClickHoldTimeGB.AccessibleName = null;
            resources.ApplyResources(this.RightClickHoldTimeGB, "RightClickHoldTimeGB");
            this.RightClickHoldTimeGB.BackgroundImage = null;
            this.RightClickHoldTimeGB.Controls.Add(this.RightClickDelayTB);
            this.RightClickHoldTimeGB.Controls.Add(this.TimeLongLabel);
            this.RightClickHoldTimeGB.Controls.Add(this.TimeShortLabel);
            this.RightClickHoldTimeGB.Controls.Add(this.RightClickHoldTimeTB);
            this.RightClickHoldTimeGB.ForeColor = Color.DarkGreen;
            this.RightClickHoldTimeGB.Name = "RightClickHoldTimeGB";
            this.RightClickHoldTimeGB.TabStop = false;
            this.RightClickDelayTB.AccessibleDescription = null;
            this.RightClickDelayTB.AccessibleName = null;
            resources.ApplyResources(this.RightClickDelayTB, "RightClickDelayTB");
            this.RightClickDelayTB.BackColor = Color.White;
            this.RightClickDelayTB.BackgroundImage = null;
            this.RightClickDelayTB.BorderStyle = BorderStyle.None;
            this.RightClickDelayTB.Name = "RightClickDelayTB";
            this.RightClickDelayTB.ReadOnly = true;
            this.RightClickDelayTB.TabStop = false;
            this.TimeLongLabel.AccessibleDescription = null;
            this.TimeLongLabel.AccessibleName = null;
            resources.ApplyResources(this.TimeLongLabel, "TimeLongLabel");
            this.TimeLongLabel.ForeColor = Color.Black;
            this.TimeLongLabel.Name = "TimeLongLabel";
            this.TimeShortLabel.AccessibleDescription = null;
            this.TimeShortLabel.AccessibleName = null;
            resources.ApplyResources(this.TimeShortLabel, "TimeShortLabel");
            this.TimeShortLabel.ForeColor = Color.Black;
            this.TimeShortLabel.Name = "TimeShortLabel";
            this.RightClickHoldTimeTB.AccessibleDescription = null;
            this.RightClickHoldTimeTB.AccessibleName = null;
            resources.ApplyResources(this.RightClickHoldTimeTB, "RightClickHoldTimeTB");
            this.RightClickHoldTimeTB.BackColor = Color.White;
            this.RightClickHoldTimeTB.BackgroundImage = null;
            this.RightClickHoldTimeTB.Font = null;
            this.RightClickHoldTimeTB.LargeChange = 1;
            this.RightClickHoldTimeTB.Maximum = 20;
            this.RightClickHoldTimeTB.Name = "RightClickHoldTimeTB";
            this.RightClickHoldTimeTB.TabStop = false;
            this.RightClickHoldTimeTB.MouseUp += new MouseEventHandler(this.RightClickHoldTimeTB_MouseUp);
            this.DoubleClickAreaGB.AccessibleDescription = null;
            this.DoubleClickAreaGB.AccessibleName = null;
            resources.ApplyResources(this.DoubleClickAreaGB, "DoubleClickAreaGB");
            this.DoubleClickAreaGB.BackgroundImage = null;
            this.DoubleClickAreaGB.Controls.Add(this.DoubleTapAreaTB);
            this.DoubleClickAreaGB.Controls.Add(this.AreaBigLabel);
            this.DoubleClickAreaGB.Controls.Add(this.AreaSmallLabel);
            this.DoubleClickAreaGB.Controls.Add(this.DoubleClickAreaTB);
            this.DoubleClickAreaGB.ForeColor = Color.DarkGreen;
            this.DoubleClickAreaGB.Name = "DoubleClickAreaGB";
            this.DoubleClickAreaGB.TabStop = false;
            this.DoubleTapAreaTB.AccessibleDescription = null;
            this.DoubleTapAreaTB.AccessibleName = null;
            resources.ApplyResources(this.DoubleTapAreaTB, "DoubleTapAreaTB");
            this.DoubleTapAreaTB.BackColor = Color.White;
            this.DoubleTapAreaTB.BackgroundImage = null;
            this.DoubleTapAreaTB.BorderStyle = BorderStyle.None;
            this.DoubleTapAreaTB.Name = "DoubleTapAreaTB";
            this.DoubleTapAreaTB.ReadOnly = true;
            this.DoubleTapAreaTB.TabStop = false;
            this.AreaBigLabel.AccessibleDescription = null;
            this.AreaBigLabel.AccessibleName = null;
            resources.ApplyResources(this.AreaBigLabel, "AreaBigLabel");
            this.AreaBigLabel.ForeColor = Color.Black;
            this.AreaBigLabel.Name = "AreaBigLabel";
            this.AreaSmallLabel.AccessibleDescription = null;
            this.AreaSmallLabel.AccessibleName = null;
            resources.ApplyResources(this.AreaSmallLabel, "AreaSmallLabel");
            this.AreaSmallLabel.ForeColor = Color.Black;
            this.AreaSmallLabel.Name = "AreaSmallLabel";
            this.DoubleClickAreaTB.AccessibleDescription = null;
            this.DoubleClickAreaTB.AccessibleName = null;
            resources.ApplyResources(this.DoubleClickAreaTB, "DoubleClickAreaTB");
            this.DoubleClickAreaTB.BackColor = Color.White;
            this.DoubleClickAreaTB.BackgroundImage = null;
            this.DoubleClickAreaTB.Font = null;
            this.DoubleClickAreaTB.LargeChange = 1;
            this.DoubleClickAreaTB.Maximum = 20;
            this.DoubleClickAreaTB.Name = "DoubleClickAreaTB";
            this.DoubleClickAreaTB.TabStop = false;
            this.DoubleClickAreaTB.Scroll += new EventHandler(this.DoubleClickAreaTB_Scroll);
            this.DoubleClickAreaTB.MouseUp += new MouseEventHandler(this.DoubleClickAreaTB_MouseUp);
            this.DoubleClickSpeedGB.AccessibleDescription = null;
            this.DoubleClickSpeedGB.AccessibleName = null;
            resources.ApplyResources(this.DoubleClickSpeedGB, "DoubleClickSpeedGB");
            this.DoubleClickSpeedGB.BackgroundImage = null;
            this.DoubleClickSpeedGB.Controls.Add(this.DoubleTapSpeedTB);
            this.DoubleClickSpeedGB.Controls.Add(this.SpeedSlowLabel);
            this.DoubleClickSpeedGB.Controls.Add(this.SpeedFastLabel);
            this.DoubleClickSpeedGB.Controls.Add(this.DoubleClickSpeedTB);
            this.DoubleClickSpeedGB.ForeColor = Color.DarkGreen;
            this.DoubleClickSpeedGB.Name = "DoubleClickSpeedGB";
            this.DoubleClickSpeedGB.TabStop = false;
            this.DoubleClickSpeedGB.Enter += new EventHandler(this.DoubleClickSpeedGB_Enter);
            this.DoubleTapSpeedTB.AccessibleDescription = null;
            this.DoubleTapSpeedTB.AccessibleName = null;
            resources.ApplyResources(this.DoubleTapSpeedTB, "DoubleTapSpeedTB");
            this.DoubleTapSpeedTB.BackColor = Color.White;
            this.DoubleTapSpeedTB.BackgroundImage = null;
            this.DoubleTapSpeedTB.BorderStyle = BorderStyle.None;
            this.DoubleTapSpeedTB.Name = "DoubleTapSpeedTB";
            this.DoubleTapSpeedTB.ReadOnly = true;
            this.DoubleTapSpeedTB.TabStop = false;
            this.SpeedSlowLabel.AccessibleDescription = null;
            this.SpeedSlowLabel.AccessibleName = null;
            resources.ApplyResources(this.SpeedSlowLabel, "SpeedSlowLabel");
            this.SpeedSlowLabel.ForeColor = Color.Black;
            this.SpeedSlowLabel.Name = "SpeedSlowLabel";
            this.SpeedFastLabel.AccessibleDescription = null;
            this.SpeedFastLabel.AccessibleName = null;
            resources.ApplyResources(this.SpeedFastLabel, "SpeedFastLabel");
            this.SpeedFastLabel.ForeColor = Color.Black;
            this.SpeedFastLabel.Name = "SpeedFastLabel";
            this.DoubleClickSpeedTB.AccessibleDescription = null;
            this.DoubleClickSpeedTB.AccessibleName = null;
            resources.ApplyResources(this.DoubleClickSpeedTB, "DoubleClickSpeedTB");
            this.DoubleClickSpeedTB.BackColor = Color.White;
            this.DoubleClickSpeedTB.BackgroundImage = null;
            this.DoubleClickSpeedTB.Font = null;
            this.DoubleClickSpeedTB.LargeChange = 1;
            this.DoubleClickSpeedTB.Maximum = 20;
            this.DoubleClickSpeedTB.Name = "DoubleClickSpeedTB";
            this.DoubleClickSpeedTB.TabStop = false;
            this.DoubleClickSpeedTB.MouseUp += new MouseEventHandler(this.DoubleClickSpeedTB_MouseUp);
            this.CloseButton.AccessibleDescription = null;
            this.CloseButton.AccessibleName = null;
            resources.ApplyResources(this.CloseButton, "CloseButton");
            this.CloseButton.BackgroundImage = null;
            this.CloseButton.ForeColor = Color.Black;
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.TabStop = false;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            this.button4.AccessibleDescription = null;
            this.button4.AccessibleName = null;
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackgroundImage = null;
            this.button4.Font = null;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.groupBox5.AccessibleDescription = null;
            this.groupBox5.AccessibleName = null;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackgroundImage = null;
            this.groupBox5.Controls.Add(this.textBox6);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.textBox7);
            this.groupBox5.Controls.Add(this.textBox8);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Font = null;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.textBox6.AccessibleDescription = null;
            this.textBox6.AccessibleName = null;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.BackgroundImage = null;
            this.textBox6.Font = null;
            this.textBox6.Name = "textBox6";
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            this.textBox7.AccessibleDescription = null;
            this.textBox7.AccessibleName = null;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.BackgroundImage = null;
            this.textBox7.Font = null;
            this.textBox7.Name = "textBox7";
            this.textBox8.AccessibleDescription = null;
            this.textBox8.AccessibleName = null;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.BackgroundImage = null;
            this.textBox8.Font = null;
            this.textBox8.Name = "textBox8";
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            this.HpLogo.AccessibleDescription = null;
            this.HpLogo.AccessibleName = null;
            resources.ApplyResources(this.HpLogo, "HpLogo");
            this.HpLogo.BackColor = Color.FromArgb(12, 23, 61);
            this.HpLogo.BackgroundImage = null;
            this.HpLogo.Font = null;
            this.HpLogo.ImageLocation = null;
            this.HpLogo.Name = "HpLogo";
            this.HpLogo.TabStop = false;
            this.BlueBand.AccessibleDescription = null;
            this.BlueBand.AccessibleName = null;
            resources.ApplyResources(this.BlueBand, "BlueBand");
            this.BlueBand.BackColor = Color.FromArgb(12, 23, 61);
            this.BlueBand.BackgroundImage = null;
            this.BlueBand.Font = null;
            this.BlueBand.ImageLocation = null;
            this.BlueBand.Name = "BlueBand";
            this.BlueBand.TabStop = false;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(236, 233, 216);
            this.BackgroundImage = null;
            this.Controls.Add(this.HpLogo);
            this.Controls.Add(this.BlueBand);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.TSTabControl);
            this.ForeColor = Color.OliveDrab;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainWindow";
            this.Load += new EventHandler(this.MainWindow_Load);
            this.FormClosed += new FormClosedEventHandler(this.MainWindow_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.MainWindow_FormClosing);
            this.MousePage.ResumeLayout(false);
            this.MousePage.PerformLayout();
            this.RightClickHoldTimeGB.ResumeLayout(false);
            this.RightClickHoldTimeGB.PerformLayout();
            this.RightClickHoldTimeTB.EndInit();
            this.DoubleClickAreaGB.ResumeLayout(false);
            this.DoubleClickAreaGB.PerformLayout();
            this.DoubleClickAreaTB.EndInit();
            this.DoubleClickSpeedGB.ResumeLayout(false);
            this.DoubleClickSpeedGB.PerformLayout();
            this.DoubleClickSpeedTB.EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((ISupportInitialize)this.HpLogo).EndInit();
            ((ISupportInitialize)this.BlueBand).EndInit();
            base.ResumeLayout(false);
        }

        private void InitializeBuzzerTestButton()
        {
        }

        /// <summary>
        /// The button starts with the closed-folder image to match folderClosed. Any failure is
        /// swallowed, which can leave the button half set up or not added to the page.
        /// </summary>
        private void InitializeMouseTestButton()
        {
            try
            {
                this._mouseTestButton = new TestButton();
                this._mouseTestButton.DoubleClickEvent += new EventHandler(this.mouseTestButton_DoubleClick);
                this._mouseTestButton.Image = TSSettingApp.Properties.Resources.folder_closed;
                this.MousePage.Controls.Add(this._mouseTestButton);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each double-click swaps the image and the flag together, so they stay in step.
        /// </summary>
        private void mouseTestButton_DoubleClick(object sender, EventArgs e)
        {
            if (this.folderClosed)
            {
                this._mouseTestButton.Image = TSSettingApp.Properties.Resources.folder_open;
                this.folderClosed = false;
                return;
            }
            this._mouseTestButton.Image = TSSettingApp.Properties.Resources.folder_closed;
            this.folderClosed = true;
        }

        /// <summary>
        /// The base method is never called, so VisibleChanged subscribers are not notified, and the
        /// form is set invisible each time its visibility changes.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// The presenter is built first because the calibration form needs it. A failure in showing
        /// the form or starting the tool is written to the console and ends the app. A failure in
        /// creating either object is shown in a message box before exiting.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            try
            {
                this._presenter = new TSSettingPresenter(this);
                _calibrationForm = new CalibrationForm(this._presenter);
                // Close the GUI if showing the calibration form fails
                try
                {
                    logger.WriteToLog("calibration.txt", "Debug::calibrationForm.Show() Start!!");
                    _calibrationForm.Show();
                    launchCalibrationTool(1);
                    logger.WriteToLog("calibration.txt", "Debug::calibrationForm.Show() Finished!!");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exit the application: " + ex.Message.ToString());
                    Application.Exit();
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// Returns null when the key is missing or any exception occurs. A missing ProgRoot value
        /// makes GetValue return null, so ToString throws and the catch returns null.
        /// </summary>
        private static string getPCDRInstallationDir()
        {
            try
            {
                RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
                // The key is opened read-only, so a caller without write access can still read it.
                hklm = hklm.OpenSubKey(@"SOFTWARE\\PC-Doctor\\PC-Doctor for Windows", false);
                if (hklm != null)
                {
                    return hklm.GetValue("ProgRoot").ToString();
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine("Registry.localMachine.OpenSubKey exception: " + exp.Message);
                return null;
            }
            return null;
        }

        public static void launchCalibrationTool(int param)
        {
            // The relative path is appended directly, so ProgRoot must end with a separator:
            // "C:\P\" gives "C:\P\Calibration\calibtest.exe". An empty or null result means
            // nothing is started.
            string calPath = getPCDRInstallationDir();
            if (!string.IsNullOrEmpty(calPath))
            {
                ProcessStartInfo proc = new ProcessStartInfo();
                proc.FileName = calPath + @"Calibration\calibtest.exe";                 

                // Starts the program with no window and without the shell, passing param as its
                // only argument. The call does not wait for it, and a failure to start is only
                // logged.
                proc.UseShellExecute = false;
                proc.CreateNoWindow = true;
                proc.Arguments = param.ToString();
                logger.WriteToLog("calibration.txt", "Debug::launchCalibrationTool path: " + proc.FileName);
                try
                {
                    Process.Start(proc);
                }
                catch (Exception ex)
                {
                    logger.WriteToLog("calibration.txt", "Debug::launchCalibrationTool:process.Start(): exception " + ex.Message.ToString());
                }
            }
        }

        private void DisableTSRB_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void EnableTSRB_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void BuzzerEnableRB_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void BuzzerDisableRB_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the save handler, this calls the presenter without a null check.
        /// </summary>
        private void RestoreDefaultButton_Click(object sender, EventArgs e)
        {
            DialogResult ret = MessageBox.Show(MessageBoxStrings.strRetoreDefaultMsg, MessageBoxStrings.strRetoreDefaultMsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ret == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            this._presenter.RestoreSettings();
        }

        private void SaveButton_MouseClick(object sender, MouseEventArgs e)
        {
            DialogResult ret = MessageBox.Show(MessageBoxStrings.strSaveButtonMsg, MessageBoxStrings.strSaveButtonMsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ret == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            if (this._presenter != null)
            {
                this._presenter.SaveSettings();
            }
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The first argument is compared without regard to case, so "/hardwarecal" also skips
        /// recalibration. On OK, the static calibration form is replaced by a new one.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Check for the return true or OK
            if (MessageBox.Show(MessageBoxStrings.strCalibrationMsg, MessageBoxStrings.strCalibrationMsgBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                if ((this._commandLines != null) && (this._commandLines.Length > 0))
                {
                    if (this._commandLines[0].ToLowerInvariant() == "/HardwareCal".ToLowerInvariant())
                    {
                        // Skip recalibration as the control panel is to let user
                        // recalibrates the touchscreen.
                        return;
                    }
                }
                _calibrationForm = new CalibrationForm(this._presenter);
            }
        }

        /// <summary>
        /// Lets the presenter clean up after the form has closed, whether by ClosingForm, the close
        /// button or the system.
        /// </summary>
        private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._presenter != null)
            {
                this._presenter.Closing();
            }
        }

        /// <summary>
        /// The calibration form is closed first, then the message loop of the current thread ends.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            if (_calibrationForm != null)
            {
                _calibrationForm.Close();
            }
            Application.ExitThread();
        }

        /// <summary>
        /// Public entry point that lets the presenter close the window, which raises FormClosing
        /// and then FormClosed.
        /// </summary>
        public void ClosingForm()
        {
            this.Close();
        }

        private void BuzzerDurationTB_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void BuzzerToneTB_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void DoubleClickSpeedTB_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void DoubleClickAreaTB_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void RightClickHoldTimeTB_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void ToneHighLabel_Click(object sender, EventArgs e)
        {
        }

        private void DoubleClickSpeedGB_Enter(object sender, EventArgs e)
        {

        }

        private void DoubleClickAreaTB_Scroll(object sender, EventArgs e)
        {
        }

        private void RemoveBuzzerUI()
        {
        }

        /* When we get a shutdown (WM_QueryEndSession) message, we need to clean-up forms that 
         * might otherwise stop the shutdown process.
       */
        protected override void WndProc(ref Message m)
        {
            // If LoadData fails when there is exactly one argument, base handling of window
            // creation is skipped. LoadData always returns true here, so the base always runs.
            if (m.Msg == WM_CREATE)
            {
                if (AppCurr.ArgumentCount == 1)
                {
                    if (!this.LoadData())
                    {
                        return;
                    }
                }
                base.WndProc(ref m);
            }
            else if (m.Msg == WM_QUERYENDSESSION)
            {
                // The lParam must equal one flag exactly, so a combined value such as both flags
                // set matches neither case and the message goes to the base class. On 64-bit,
                // the int cast throws if the value does not fit in 32 bits.
                switch ((int)m.LParam)
                {
                    case ENDSESSION_CLOSEAPP:
                        {
                            // If registration fails, the method returns without setting a result
                            // or calling the base handler.
                            if (!RegisterForRecovery())
                            {
                                //    Exit the default system procedure
                                return;
                            }

                            // return True to continue
                            m.Result = new System.IntPtr(0x1);

                            Application.ExitThread();

                            break;
                        }

                    case ENDSESSION_LOGOFF:
                        {
                            // Ends the message loop without calling the base handler.
                            Application.ExitThread();

                            break;
                        }

                    default:
                        {
                            base.WndProc(ref m);

                            break;
                        }
                }
            }
            else
            {
                // send rest of messages to the base class
                base.WndProc(ref m);
               
            }
        }

        /* RegisterForRecovery registers our process so that it can be restarted after a 
         * shutdown. The CommandLineParameter is passed to the restarted process.
         */
        private bool RegisterForRecovery()
        {
            int ret;
            // The call returns an HRESULT with no flags passed, and only 0 counts as success; any
            // other code makes the end-session handler stop early.
            ret = Win32.RegisterApplicationRestart(this.CommandLineParameter, 0);

            if (ret != 0)
            {
                return false;
            }

            // okay to continue with shutdown.
            return true;
        }

        private bool SaveData()
        {
            return true;
        }

        /// <summary>
        /// Always succeeds, so the WM_CREATE check never blocks creation.
        /// </summary>
        private bool LoadData()
        {
            return true;
        }

        /// <summary>
        /// Has the same shape as Update, so Update can queue a call to itself.
        /// </summary>
        public delegate void UpdateUI(int value, int id);

        /// <summary>
        /// Returns int.MinValue for every id.
        /// </summary>
        public int GetTrackBarUnitNumber(int id)
        {
            return int.MinValue;
        }

        public void Update(int value, int id)
        {

            // When called off the UI thread, the call is queued to the UI thread with BeginInvoke
            // and returns at once. That queued call, running on the UI thread, passes over this
            // branch and ends without changing anything.
            if (this.InvokeRequired)
            {
                UpdateUI operation = new UpdateUI(this.Update);
                object[] args = new object[] { value, id };
                this.BeginInvoke(operation, args);
            }

        }

    }

}
