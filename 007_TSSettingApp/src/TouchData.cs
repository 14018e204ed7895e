using System.Drawing;
using System.Windows.Forms;

namespace TSSettingApp
{
    /// <summary>
    /// State of a calibration run. CalibrationForm casts the answer of its Yes/No message box to
    /// this type, so COMPLETED and CANCELLED share the values of DialogResult.Yes and No.
    /// </summary>
    public enum CalibrationStatus
    {
        STARTED,
        COMPLETED = DialogResult.Yes,
        CANCELLED = DialogResult.No
    }

    /// <summary>
    /// One calibration sample: where the target stands, its centre, and where the user touched.
    /// </summary>
    public struct TouchCrosshairs
    {
        public Point CurrentLocation;
        public Point UserTouchOutput;
        public Point UserTouchInput;
    }

    /// <summary>
    /// Geometry of the target. It moves around a rectangle whose corners lie as far from the
    /// screen's edges as the start does from the top left: ten starts across, six down.
    /// </summary>
    public class TouchInfo
    {
        public Point StartingLocation;
        public Size TouchArea;
        public Size HalfTouchArea;
        public Point MovingDistance;

        public TouchInfo(Point start, Size touchArea)
        {
            StartingLocation = start;
            TouchArea = touchArea;
            HalfTouchArea = new Size(touchArea.Width / 2, touchArea.Height / 2);
            MovingDistance = new Point(start.X * 10, start.Y * 6);
        }
    }

    /// <summary>
    /// The target's geometry and the samples of one calibration run. Index is the next sample's
    /// slot; storing a sample advances it.
    /// </summary>
    public class TouchData
    {
        public static int Index;
        private readonly TouchCrosshairs[] _samples;

        public TouchInfo TouchInfo { get; }

        public TouchData(Point start, Size touchArea, int numberOfPoints)
        {
            TouchInfo = new TouchInfo(start, touchArea);
            _samples = new TouchCrosshairs[numberOfPoints];
        }

        public TouchCrosshairs this[int index]
        {
            get { return _samples[index]; }
            set { _samples[index] = value; Index++; }
        }
    }
}
