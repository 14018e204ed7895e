/*
 * Runs a full-screen, topmost calibration session in which the user touches a target image at each
 * corner in turn. Load fixes the point count, gets the first target position from the presenter
 * using the form and image sizes, and reports STARTED. A mouse down on the target starts BeepTimer
 * and saves the point. The tick beeps and hands the point to the presenter. It then either moves
 * the target and repaints or, after the last point, asks Yes/No, reports the answer and ends the
 * thread's message loop. The Close button and the Escape key also end the loop.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;

namespace TSSettingApp
{
    public partial class CalibrationForm : Form, ITSSettingView
    {
        #region Private Members
        /// <summary>
        /// Every calibration step goes through the presenter, which owns the accepted-touch count
        /// and the number of points.
        /// </summary>
        private TSSettingPresenter _presenter;
        /// <summary>
        /// Copy of the touch2 resource drawn at _tapImgLocation in OnPaint. Load gives the
        /// presenter the same resource's size as the touch area, so the hit box matches the drawn
        /// image.
        /// </summary>
        private readonly Bitmap _tapImg = new Bitmap(Properties.Resources.touch2);
        /// <summary>
        /// Static, so every instance shares it. OnMouseDown writes it and BeepTimer_Tick reads it,
        /// and the tick can only come later because it is a posted timer message.
        /// </summary>
        private static Point _userTouch;
        /// <summary>
        /// Top-left of the target image. It starts at the presenter's starting location and is
        /// stepped by GetNewLocation after each accepted touch.
        /// </summary>
        private Point _tapImgLocation;
        #endregion Private Members

        #region Constructor
        public CalibrationForm(TSSettingPresenter presenter)
        {
            InitializeComponent();
            _presenter = presenter;
            // Show raises Load inside this constructor, so _presenter must be assigned before it,
            // because Load dereferences it.
            Show();
        }
        #endregion Constructor

        #region Private Methods
        private void GetNumberOfCalPoint()
        {
            _presenter.NumberOfPoints = 4; /* Four touches required for calibration */
        }

        private void FormClosedEvent(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Cancel the calibration and complete the thread.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Close_Click(object sender, EventArgs e)
        {
            /* Disable the calibration mode for TS device
             * and stop the thread */
            _presenter.CalibrationStatusChange(CalibrationStatus.CANCELLED);
            Application.ExitThread();
        }

        private void CalibrationForm_Load(object sender, EventArgs e)
        {
            logger.WriteToLog("calibration.txt", "Debug::CalibrationForm_Load() ENTER");
            // NumberOfPoints has to be set before SetInitialTouchInfo, because the presenter
            // builds its TouchData with that count, and only on first use.
            GetNumberOfCalPoint();
            /* Can not use nested local function here. Use local sized size object
             * and later pass it to the presenter */
            Size touchArea = Properties.Resources.touch2.Size;
            // Width and Height at Load time set the area the targets are spread over. OnResize and
            // OnSizeChanged keep the form maximized so this area stays on screen.
            _tapImgLocation = _presenter.SetInitialTouchInfo(new Size(this.Width, this.Height), touchArea);
            _presenter.CalibrationStatusChange(CalibrationStatus.STARTED);
        }

        private void DisplayCalibrationDoneMsg()
        {
            logger.WriteToLog("calibration.txt", "Debug::DisplayCalibrationDoneMsg() ENTER");
            MessageBox.Show(MessageBoxStrings.strCalibrationDoneMsg, MessageBoxStrings.strCalibrationMsgBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information); 
        }

        /// <summary>
        /// Runs once per accepted touch. The delay after OnMouseDown gives the beep, then the
        /// stored point is handed over, and either the target moves or the session ends.
        /// </summary>
        private void BeepTimer_Tick(object sender, EventArgs e)
        {
            SystemSounds.Exclamation.Play();

            logger.WriteToLog("calibration.txt", "Debug::BeepTimer_Tick() ENTER");
            /* Stop the timer since the touchscreen input was not displayed yet and
             * thus the timer must be stopped until the current touch point is accepted */
            BeepTimer.Stop();

            /* Pass the user touch input to the calibration 
             * algorithm */
            _presenter.SetCalibrationInputs(_userTouch);

            /* Display an end message if all the touches are completed */
            if (_presenter.Count == _presenter.NumberOfPoints)
            {
                // The Yes/No answer is cast straight to CalibrationStatus, so the status the
                // presenter gets depends on that enum's numeric values matching DialogResult.Yes
                // and No. CalibrationStatusChange then resets the count, and ExitThread ends this
                // thread's message loop.
                DialogResult result = MessageBox.Show(MessageBoxStrings.strCalibrationDoneMsg, MessageBoxStrings.strCalibrationMsgBoxTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                _presenter.CalibrationStatusChange((CalibrationStatus)result);
                Application.ExitThread();
            }
            else
            {
                logger.WriteToLog("calibration.txt", "Debug::BeepTimer_Tick() and GetNewLocation");
                // Moves the target one corner on. With four points it visits top-left, top-right,
                // bottom-right, then bottom-left.
                _tapImgLocation = _presenter.GetNewLocation(_tapImgLocation);
                logger.WriteToLog("calibration.txt", "Debug::BeepTimer_Tick location x: " + _tapImgLocation.X.ToString() + "Location Y: " + _tapImgLocation.Y.ToString());
            }
            // Repaints so OnPaint draws the image at its new location.
            Invalidate();
        }

        private void CalibrationForm_KeyDown(object sender, KeyEventArgs e)
        {
            logger.WriteToLog("calibration.txt", "Debug::CalibrationForm_KeyDown() key down");
            if (e.KeyCode == Keys.Escape)
            {
                logger.WriteToLog("calibration.txt", "Debug::CalibrationForm_KeyDown() ESC key down");
                // Escape leaves without calling CalibrationStatusChange, unlike Close_Click; it
                // calls launchCalibrationTool with 0 before the loop exits.
                MainWindow.launchCalibrationTool(0);
                Application.ExitThread();
            }
        }

        /// <summary>
        /// Same exit as KeyDown, reached through the KeyPress event. KeyPreview, set in the
        /// designer, lets the form see these keys before the focused control does.
        /// </summary>
        private void CalibrationForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            logger.WriteToLog("calibration.txt", "Debug::CalibrationForm_KeyPress() key down");
            if (e.KeyChar == (char)27)
            {
                logger.WriteToLog("calibration.txt", "Debug::CalibrationForm_KeyPress() ESC key down");
                MainWindow.launchCalibrationTool(0);
                Application.ExitThread();
            }
        }
        #endregion Private Methods

        #region Protected Methods
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Any resize snaps the window back to maximized, so the target positions computed in
            // Load stay where they are drawn.
            WindowState = FormWindowState.Maximized;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            WindowState = FormWindowState.Maximized;
        }          
        
        protected override void OnMouseDown(MouseEventArgs e)
        {
            logger.WriteToLog("calibration.txt", "Debug::OnMouseDown was called!");
            /* Do not allow further user interactions if the predefined numbers of calibration sample
             * (=number of Calibration Points) is reached. */
            if (_presenter.Count < _presenter.NumberOfPoints)
            {
                /* Check if pressed coordinates is in rectangle area of cross hair */
                if (_presenter.IsTouchValid(e.Location))
                {
                    // Start has no effect on a timer that is already running. A second valid touch
                    // before the tick therefore only replaces _userTouch, and the tick sends the
                    // latest point.
                    BeepTimer.Start();
                    logger.WriteToLog("calibration.txt", "Debug::BeepTimer_Tick() Timer is ticked, start timer!!");
                    _userTouch = e.Location;
                    logger.WriteToLog("calibration.txt", "Debug::OnMouseDown location x: " + _userTouch.X.ToString() + "Location Y: " + _userTouch.Y.ToString());
                }
                else if (_presenter.IsTouchNotValid(e.Location))
                {
                    // Only touches that IsTouchNotValid classes as misplaced get this message; a
                    // touch that matches neither check is ignored.
                    MessageBox.Show(MessageBoxStrings.strWrongTouchMsg, MessageBoxStrings.strCalibrationMsgBoxTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // Any drawing failure is shown in a message box instead of propagating out of the
                // paint handler.
                e.Graphics.DrawImage(_tapImg, _tapImgLocation);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            base.OnPaint(e);
        }

        #endregion Protected Methods

        private void CalibrationModeLabel_Click(object sender, EventArgs e)
        {

        }
    }
}
