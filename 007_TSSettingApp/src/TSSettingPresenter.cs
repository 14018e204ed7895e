/*
 * Holds the calibration state behind the touch-screen view and works out where targets go and
 * whether a touch hits them. The form first sets NumberOfPoints, then calls SetInitialTouchInfo,
 * which builds TouchData from the form and image sizes and places the crosshair at the start. For
 * each touch, IsTouchValid and IsTouchNotValid classify it, SetCalibrationInputs stores it and
 * advances _count, and GetNewLocation moves the target to the next corner. CalibrationStatusChange
 * resets the count and, on COMPLETED, drops the TouchData. Static fields make the point count and
 * crosshair shared by all instances.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TSSettingApp
{
    public class TSSettingPresenter
    {
        #region Private Members
        private ITSSettingView _view;
        private TouchScreenSettings _initial;    /* State saved at startup. Used to restore*/
        private TouchScreenSettings _current; /* Current state */
        private string _hardwareIdentidy;        /* TS HID identity */
        private TouchData _touchData;
        private ushort _buzzerTimeBeforeDisable;

        /// <summary>
        /// _numberOfPoints, _crosshairs and _currentMode are static, so every presenter instance
        /// shares them. The crosshair values stored for each touch come from this single shared
        /// field.
        /// </summary>
        private static int _numberOfPoints;
        private int _touchScreenMode;
        private int _buzzerMode;
        /// <summary>
        /// Accepted touches in this session. Only SetCalibrationInputs raises it, up to
        /// NumberOfPoints, and every CalibrationStatusChange resets it to 0.
        /// </summary>
        private int _count;
        private static TouchCrosshairs _crosshairs;
        private static ushort _currentMode;
        #endregion Private Members

        #region Public Properties
        public int NumberOfPoints {
            get {return _numberOfPoints;}
            set { _numberOfPoints = value;}
        }
        public int TouchScreenMode
        {
            get { return _touchScreenMode; }
            set { _touchScreenMode = value; }
        }
        public int BuzzerMode
        {
            get { return _buzzerMode; }
            set { _buzzerMode = value; }
        }
        public int Count { get { return _count; } }
        #endregion Public Properties

        #region Constructor
        public TSSettingPresenter(ITSSettingView view)
        {
            _view = view;
            _hardwareIdentidy = string.Empty;
            _initial = new TouchScreenSettings(); /* Save initial state*/
            _current = new TouchScreenSettings(); /* Save current state*/
            _count = 0;

            Initialize();
        }
        #endregion Constructor

        #region Public Methods
        public void CalibrationInitialize(Size form, Size touchArea)
        {
            if (_touchData == null)
            {
                // Built only once per session. The starting point is a twelfth of the form width
                // and an eighth of its height, e.g. (100, 100) for a 1200x800 form. Later calls
                // keep the existing TouchData until CalibrationStatusChange(COMPLETED) sets it to
                // null.
                _touchData = new TouchData(new Point(form.Width / 12, form.Height / 8), touchArea, NumberOfPoints);
            }
        }
        #endregion Public Methods

        #region calibrationFunctions
        public Point SetInitialTouchInfo(Size form, Size touchArea)
        {
            CalibrationInitialize(form, touchArea);
            // The crosshair's top-left is the starting location, and UserTouchOutput is that point
            // offset by HalfTouchArea. For example, start (100,100) with a HalfTouchArea of 20x20
            // gives (120,120).
            _crosshairs.CurrentLocation = _touchData.TouchInfo.StartingLocation;
            _crosshairs.UserTouchOutput = new Point(_touchData.TouchInfo.StartingLocation.X + _touchData.TouchInfo.HalfTouchArea.Width,
                                                    _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.HalfTouchArea.Height);
            return _touchData.TouchInfo.StartingLocation;
        }
        
        /// <summary>
        /// Steps the target around a rectangle whose opposite corner is StartingLocation +
        /// MovingDistance. With start (100,100) and a distance of (1000,600), the target goes
        /// (100,100) -&gt; (1100,100) -&gt; (1100,700) -&gt; (100,700) -&gt; (100,100). A point
        /// that is on none of these corners is returned unchanged.
        /// </summary>
        public Point GetNewLocation(Point location)
        {
          
            if (location == _touchData.TouchInfo.StartingLocation)
            {
                location.X += _touchData.TouchInfo.MovingDistance.X;
            }
            else if (location.X == _touchData.TouchInfo.StartingLocation.X +
                                    _touchData.TouchInfo.MovingDistance.X)
            {
                if (location.Y == _touchData.TouchInfo.StartingLocation.Y)
                {
                    location.Y += _touchData.TouchInfo.MovingDistance.Y;
                }
                else
                {
                    location.X = _touchData.TouchInfo.StartingLocation.X;
                }
            }
            else if (location.Y ==
                _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.MovingDistance.Y)
            {
                if (location.X == _touchData.TouchInfo.StartingLocation.X)
                {
                    location.Y = _touchData.TouchInfo.StartingLocation.Y;
                }
            }
            /* Update crosshairs' values only when more touches are neccessary. Otherwise, 
             * the touch position of last touch should be kept*/
            if (_count < NumberOfPoints)
            {
                // After the last touch _count already equals NumberOfPoints, so the crosshair
                // keeps the last target's values.
                _crosshairs.CurrentLocation = location;
                _crosshairs.UserTouchOutput = new Point(location.X + _touchData.TouchInfo.HalfTouchArea.Width,
                                                        location.Y + _touchData.TouchInfo.HalfTouchArea.Height);
            }
            return location;
        }

        public void SetCalibrationInputs(Point input)
        {

            /* If number of samples(touches) reaches the defined Calibration Points,
             * do not add anymore samples. */
            logger.WriteToLog("calibration.txt", "Debug::SetCalibrationInputs()!!");
            // Samples beyond NumberOfPoints are dropped. Each accepted sample combines the target
            // data set by SetInitialTouchInfo or GetNewLocation with the raw touch point, and is
            // stored at TouchData.Index.
            if (_count < NumberOfPoints)
            {
                _crosshairs.UserTouchInput = input;
                _touchData[TouchData.Index] = _crosshairs;
                ++_count;
            }
            logger.WriteToLog("calibration.txt", "Debug::SetCalibrationInputs() _count = " + _count + " NumberOfPoints = " + NumberOfPoints);

        }

        public void ChangeReportMode(CalibrationStatus status)
        {
        }

        /* Test if user touch input is on the cross hair */
        public bool IsTouchValid(Point touchInput)
        {
            // The touch must lie strictly inside a box that starts at the crosshair's current
            // top-left and extends TouchArea.Width on both axes. Points on the box's edges count
            // as misses.
            if (touchInput.X > _crosshairs.CurrentLocation.X)
            {
                if (touchInput.X < _crosshairs.CurrentLocation.X + _touchData.TouchInfo.TouchArea.Width)
                {
                    if (touchInput.Y > _crosshairs.CurrentLocation.Y)
                    {
                        if (touchInput.Y < _crosshairs.CurrentLocation.Y + _touchData.TouchInfo.TouchArea.Width)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        
        /* Test if user touch input is NOT on the cross hair */
        public bool IsTouchNotValid(Point touchInput)
        {
            
            // Top Left side of the cross location is checked
            if (touchInput.X > _touchData.TouchInfo.StartingLocation.X + _touchData.TouchInfo.TouchArea.Width)
            {
                // Every region here is measured from StartingLocation, not from the current
                // crosshair, and the first region that matches returns true. A touch in none of
                // them returns false, and the form then ignores it.
                if (touchInput.X < _touchData.TouchInfo.StartingLocation.X + _touchData.TouchInfo.MovingDistance.X)
                {
                    if (touchInput.Y > _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.TouchArea.Height)
                    {
                        if (touchInput.Y < _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.MovingDistance.Y)
                        {
                            return true;
                        }
                    }
                }
            }
            // TOP Right side of the cross location is checked
            if (touchInput.X > _touchData.TouchInfo.StartingLocation.X + _touchData.TouchInfo.TouchArea.Width)
            {
                if (touchInput.X < _touchData.TouchInfo.StartingLocation.X + _touchData.TouchInfo.MovingDistance.X)
                {
                    if (touchInput.Y < _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.TouchArea.Height)
                    {
                        return true;
                    }
                }
            }

            // Bottom Left side of the cross location is checked
            if (touchInput.X > _touchData.TouchInfo.StartingLocation.X + _touchData.TouchInfo.TouchArea.Width)
            {
                if (touchInput.X < _touchData.TouchInfo.StartingLocation.X + _touchData.TouchInfo.MovingDistance.X)
                {
                    if (touchInput.Y > _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.MovingDistance.Y)
                    {
                            return true;
                    }
                }
            }
            
            // Bottom Right side of the cross location is checked
            if (touchInput.X < _touchData.TouchInfo.StartingLocation.X + _touchData.TouchInfo.TouchArea.Width)
            {                
                // This region lies in the starting column, below the first target's image and
                // above StartingLocation.Y + MovingDistance.Y.
                if (touchInput.Y > _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.TouchArea.Height)
                {
                    if (touchInput.Y < _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.MovingDistance.Y)
                    {
                        return true;
                    }
                }
            }
                        
            //For Second cross. Top Left side checked
            if (touchInput.X > _touchData.TouchInfo.StartingLocation.X + 
                _touchData.TouchInfo.MovingDistance.X)
            {
                // For X right of StartingLocation.X + MovingDistance.X, this region only needs Y
                // between the first target's bottom edge and StartingLocation.Y +
                // MovingDistance.Y.
                if (touchInput.Y > _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.TouchArea.Height)
                {
                    if (touchInput.Y < _touchData.TouchInfo.StartingLocation.Y + _touchData.TouchInfo.MovingDistance.Y)
                    {
                            return true;
                    }
                }
            }            
                       
            return false;
        }

        /* Request the device to enter the calibration mode. If status is COMPLETED, the calibration
         * output(offset) should be send to the device. */
        public void CalibrationStatusChange(CalibrationStatus status)
        {
            ChangeReportMode(status);
            // Only COMPLETED sends the offset, discards TouchData and resets its static Index, so
            // the next session builds fresh data. Other statuses keep the existing TouchData, and
            // every status resets _count.
            if (status == CalibrationStatus.COMPLETED)
            {
                SendOffset();
                _touchData = null;
                TouchData.Index = 0;
            }
            _count = 0;
        }

        public void SendOffset()
        {
        }
        #endregion calibrationFunctions
        #region General Functions
        public void Initialize()
        {
        }

        public void Register()
        {
        }

        private void OnStatusChange(object status)
        {
        }

        private void ParseHardwareID(string hardwareID)
        {
        }

        public void SaveSettings()
        {
            if (_current.buzzertimevalid == true && _current.buzzertonevalid == true &&
                _current.doubleclickvalid == true && _current.dragthresholdvalid == true &&
                _current.modevalid == true && _current.rightclickdelayvalid == true)
                {
                }
        }

        public void Closing()
        {
        }

       
        public void RestoreSettings()
        {
        }
        #endregion General Functions
    }
}
