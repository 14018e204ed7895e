using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using Xunit;
using static meldanix.tests.WinForms;

namespace meldanix.tests.MeldanixPages
{
    // Pages of 011 whose constructors read the hidden string table: the test builds the page
    // without its constructor and sets the fields that the code under test reads.
    [Collection("winforms")]
    public class PagesTests
    {
        // Device page: the corner image stays flush with the panel's right edge when only the
        // left part of the panel is repainted.
        [Fact]
        public void CornerImageIsDrawnFlushRightOnAPartialRepaint()
        {
            Assembly program = typeof(meldanix.controllers.MainController).Assembly;
            Type pageType = program.GetType("meldanix.views.pages.device.HASDevicePage", true);
            object page = FormatterServices.GetUninitializedObject(pageType);
            dynamic panel = Activator.CreateInstance(program.GetType("meldanix.views.custom.controls.DoubleBufferedPanel", true));
            panel.Size = new Size(300, 100);
            using (var image = new Bitmap(40, 20))
            using (var canvas = new Bitmap(300, 100))
            using (var g = Graphics.FromImage(canvas))
            {
                using (var red = Graphics.FromImage(image)) red.Clear(Color.Red);
                Set(page, "hasImage", true);
                Set(page, "rightJustifiedBannerImage", image);
                Set(page, "scrollingPanel", panel);
                object args = Activator.CreateInstance(Forms("PaintEventArgs"), g, new Rectangle(0, 0, 100, 100));

                pageType.GetMethod("scrollingPanel_Paint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(page, new object[] { panel, args });

                Assert.Equal(Color.Red.ToArgb(), canvas.GetPixel(280, 10).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), canvas.GetPixel(80, 10).ToArgb());
            }
        }
    }
}
