using System;
using System.Drawing;
using System.Reflection;
using meldanix.views.custom.controls.iconslider;
using Xunit;
using static meldanix.tests.WinForms;

namespace meldanix.tests.MeldanixViews
{
    // 011's custom controls and utilities (views/custom), shown in a window under Xvfb. The test
    // project holds no System.Windows.Forms reference, so the controls are reached as dynamic or
    // by reflection (most of them are internal).
    [Collection("winforms")]
    public class CustomControlsTests
    {
        static readonly Assembly Meldanix = typeof(meldanix.controllers.MainController).Assembly;

        static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }

        static object MouseArgs(int x, int y) { return New(Forms("MouseEventArgs"), Enum("MouseButtons", "Left"), 1, x, y, 0); }

        static Bitmap Solid(Color color, int size)
        {
            var bitmap = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
            return bitmap;
        }

        static Bitmap Draw(dynamic control)
        {
            int width = control.Width, height = control.Height;
            var bitmap = new Bitmap(width, height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, width, height));
            return bitmap;
        }

        // Bordered panel with only a middle tile: the tiles fill the whole panel, the last column
        // and row included.
        [Fact]
        public void BorderedPanelTilesTheMiddleUpToTheRightAndBottomEdges()
        {
            object panel = Activator.CreateInstance(Meldanix.GetType("meldanix.views.custom.controls.BorderedImagePanel"));
            panel.GetType().GetField("M").SetValue(panel, Solid(Color.Red, 10));
            dynamic form = ShowForm(panel, new Size(100, 20));
            try
            {
                using (Bitmap bitmap = Draw(panel))
                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(95, 15).ToArgb());
            }
            finally
            {
                form.Dispose();
            }
        }

        // Scan report timeline: it has its table, and the label of day 1 sits in column 1, the
        // column that a click maps to day 1.
        [Fact]
        public void TimelineShowsDayOneOverTheFirstDayColumn()
        {
            dynamic timeline = New(Meldanix.GetType("meldanix.views.custom.controls.carecenter.ScanReportTimeline"));
            dynamic form = ShowForm(timeline, new Size(841, 193));
            try
            {
                dynamic table = timeline.Controls[0];
                Assert.Equal("1", (string)table.GetControlFromPosition(1, 0).Text);
            }
            finally
            {
                form.Dispose();
            }
        }

        // Scan report timeline: after the month is set again (the table rebuilt), one click on a
        // day cell raises OnDayPicked once.
        [Fact]
        public void TimelineRaisesOneDayPickedPerClickAfterARebuild()
        {
            Type type = Meldanix.GetType("meldanix.views.custom.controls.carecenter.ScanReportTimeline");
            dynamic timeline = New(type);
            dynamic form = ShowForm(timeline, new Size(841, 193));
            try
            {
                timeline.CurrentMonth = new System.DateTime(2024, 3, 1);
                timeline.CurrentMonth = new System.DateTime(2024, 4, 1);
                DoEvents();
                int picked = 0;
                EventInfo onDayPicked = type.GetEvent("OnDayPicked");
                Action<object, object> count = (source, args) => picked++;
                onDayPicked.AddEventHandler((object)timeline, Delegate.CreateDelegate(onDayPicked.EventHandlerType, count.Target, count.Method));

                dynamic table = timeline.Controls[0];
                int[] widths = table.GetColumnWidths();
                Call(table, "OnMouseClick", MouseArgs(widths[0] + 5, 23 + 5));
                Assert.Equal(1, picked);
            }
            finally
            {
                form.Dispose();
            }
        }

        // Scrolling a panel to a child puts the child at the top, also when the panel is already
        // scrolled.
        [Fact]
        public void ScrollControlIntoViewScrollsToTheChild()
        {
            dynamic panel = New(Forms("Panel"));
            panel.AutoScroll = true;
            dynamic near = New(Forms("Panel")), far = New(Forms("Panel")), end = New(Forms("Panel"));
            near.SetBounds(0, 300, 50, 50);
            far.SetBounds(0, 600, 50, 50);
            end.SetBounds(0, 1000, 50, 50);
            panel.Controls.Add(near);
            panel.Controls.Add(far);
            panel.Controls.Add(end);
            dynamic form = ShowForm(panel, new Size(200, 200));
            try
            {
                MethodInfo scroll = Meldanix.GetType("meldanix.views.custom.utilities.MouseHook").GetMethod("ScrollControlIntoView");
                scroll.Invoke(null, new object[] { panel, far });
                DoEvents();
                Assert.Equal(-600, (int)panel.AutoScrollPosition.Y);
                scroll.Invoke(null, new object[] { panel, near });
                DoEvents();
                Assert.Equal(-300, (int)panel.AutoScrollPosition.Y);
            }
            finally
            {
                form.Dispose();
            }
        }

        // Rounded corners with the top-left flag alone (as the privacy and progress dialogs ask):
        // the top-left corner is rounded and the other three stay square.
        [Fact]
        public void RoundACornerRoundsTheCornerItsFlagNames()
        {
            using (var path = meldanix.views.custom.utilities.GraphicsUtility.RoundACorner(
                new Rectangle(0, 0, 100, 60), 10, meldanix.views.custom.utilities.GraphicsUtility.CurveType.TopLeft))
            {
                Assert.False(path.IsVisible(1, 1));
                Assert.True(path.IsVisible(98, 1));
                Assert.True(path.IsVisible(98, 58));
                Assert.True(path.IsVisible(1, 58));
            }
        }

        static Type CyclicSlider { get { return Meldanix.GetType("meldanix.views.custom.controls.iconslider.CyclicIconSliderControl"); } }

        // Cyclic icon slider without arrow images (they failed to load): moving the mouse over it
        // only updates the hover state.
        [Fact]
        public void CyclicSliderWithoutArrowsTakesMouseMoves()
        {
            object slider = Activator.CreateInstance(CyclicSlider);
            Call(slider, "OnMouseMove", MouseArgs(5, 5));
        }

        // Cyclic icon slider at rest: the selected (centre) icon is drawn larger than its left
        // neighbour.
        [Fact]
        public void CyclicSliderDrawsTheSelectedIconLargest()
        {
            object slider = Activator.CreateInstance(CyclicSlider);
            CyclicIconSliderFill(slider, Color.Red, Color.Lime, Color.Blue);
            CyclicSlider.GetProperty("DisplaySize").SetValue(slider, 3);
            dynamic form = ShowForm(slider, new Size(300, 60));
            try
            {
                using (Bitmap bitmap = Draw(slider))
                {
                    int red = 0, blue = 0;
                    for (int x = 0; x < bitmap.Width; x++)
                    {
                        Color c = bitmap.GetPixel(x, 30);
                        if (c.R > c.G + 50 && c.R > c.B + 50) red++;
                        if (c.B > c.R + 50 && c.B > c.G + 50) blue++;
                    }
                    Assert.True(red > blue, "centre " + red + " px, left neighbour " + blue + " px");
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        // Cyclic icon slider: a left-arrow press held until its slide ends clicks no icon on release.
        [Fact]
        public void CyclicSliderArrowReleaseAfterTheSlideClicksNoIcon()
        {
            object slider = Activator.CreateInstance(CyclicSlider);
            CyclicIconSliderFill(slider, Color.Red, Color.Lime, Color.Blue);
            foreach (string arrow in new[] { "LeftArrowImageNormal", "LeftArrowImageHover", "RightArrowImageNormal", "RightArrowImageHover" })
                CyclicSlider.GetProperty(arrow).SetValue(slider, Solid(Color.Gray, 20));
            Call(slider, "OnMouseDown", MouseArgs(5, 5));
            FieldInfo animated = CyclicSlider.GetField("animated", BindingFlags.Instance | BindingFlags.NonPublic);
            for (int tick = 0; tick < 20 && (bool)animated.GetValue(slider); tick++)
                Call(slider, "animationTimer_Tick", null, EventArgs.Empty);
            Assert.False((bool)animated.GetValue(slider));
            bool clicked = false;
            foreach (CyclicSlidingIcon icon in (System.Collections.Generic.List<CyclicSlidingIcon>)CyclicSlider.GetProperty("SlidingIcons").GetValue(slider))
                icon.OnSlidingIconClicked += delegate { clicked = true; };
            Call(slider, "OnMouseUp", MouseArgs(5, 5));
            Assert.False(clicked);
        }

        // Icons 0 (centre), 1 (right) and 2 (left, by wrapping), 40 px square.
        static void CyclicIconSliderFill(object slider, params Color[] colors)
        {
            foreach (Color color in colors)
            {
                var icon = new CyclicSlidingIcon();
                icon.LoadNormalImage();
                icon.GreenImage = Solid(color, 40);
                CyclicSlider.GetMethod("AddSlidingIcon").Invoke(slider, new object[] { icon });
            }
        }
    }
}
