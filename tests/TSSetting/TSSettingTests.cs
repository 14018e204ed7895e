using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using TSSettingApp;
using Xunit;

namespace meldanix.tests.TSSetting
{
    // 007_TSSettingApp: the calibration presenter as CalibrationForm's Load sets it up (four points,
    // the form's size, the target image's size), and the App's `region <culture>` argument.
    public class TSSettingTests
    {
        static readonly Size TouchArea = new Size(32, 32);
        static readonly Size Half = new Size(16, 16);

        static TSSettingPresenter StartCalibration(out Point start)
        {
            var presenter = new TSSettingPresenter(null);
            presenter.NumberOfPoints = 4;
            start = presenter.SetInitialTouchInfo(new Size(1920, 1080), TouchArea);
            return presenter;
        }

        [Fact]
        public void TouchCountsOnlyStrictlyInsideTheTarget()
        {
            TSSettingPresenter presenter = StartCalibration(out Point start);
            Assert.Equal(new Point(160, 135), start);
            Assert.True(presenter.IsTouchValid(start + Half));
            Assert.False(presenter.IsTouchValid(start));
            Assert.False(presenter.IsTouchValid(start + new Size(40, 16)));
            Assert.False(presenter.IsTouchValid(start + new Size(16, 40)));
        }

        [Fact]
        public void TargetMovesAroundTheScreenAndTheTouchFollowsIt()
        {
            TSSettingPresenter presenter = StartCalibration(out Point location);
            Point[] expected = { new Point(1760, 135), new Point(1760, 945), new Point(160, 945), new Point(160, 135) };
            foreach (Point next in expected)
            {
                Point previous = location;
                location = presenter.GetNewLocation(location);
                Assert.Equal(next, location);
                Assert.True(presenter.IsTouchValid(location + Half));
                Assert.False(presenter.IsTouchValid(previous + Half));
            }
        }

        static string UICultureAfterStart(params string[] commandLine)
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                Activator.CreateInstance(typeof(TSSettingPresenter).Assembly.GetType("TSSettingApp.App"), new object[] { commandLine });
                return Thread.CurrentThread.CurrentUICulture.Name;
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void RegionArgumentSetsTheUILanguage()
        {
            Assert.Equal("de-DE", UICultureAfterStart("REGION", "de-DE"));
            Assert.Equal("en", UICultureAfterStart("region", "no-such-culture"));
            Assert.Equal("", UICultureAfterStart("de-DE"));
        }
    }
}
