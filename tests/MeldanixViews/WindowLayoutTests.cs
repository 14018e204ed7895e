using System;
using System.Reflection;
using meldanix.views.layouts;
using Xunit;

namespace meldanix.tests.MeldanixViews
{
    // 011's window layouts, placed in a window that is not shown yet, as MainController sets them
    // up before the main window appears. The test project holds no System.Windows.Forms
    // reference, so the controls are reached as dynamic.
    public class WindowLayoutTests
    {
        static Type Forms(string name)
        {
            return Type.GetType("System.Windows.Forms." + name + ", System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", true);
        }

        // Hiding the footer before the window is shown collapses the footer panel.
        [Fact]
        public void FooterHiddenBeforeShowCollapsesTheFooterPanel()
        {
            dynamic layout = new HeaderHomeFooterLayout();
            dynamic window = Activator.CreateInstance(Forms("Form"));
            using (window)
            {
                window.Controls.Add(layout);
                layout.FooterPanelControl = (dynamic)Activator.CreateInstance(Forms("UserControl"));
                ((ILayout)layout).FooterVisibility = PanelVisibility.HIDDEN;
                dynamic split = typeof(HeaderHomeFooterLayout).GetField("DoubleBufferedSplitContainer2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layout);
                Assert.True((bool)split.Panel2Collapsed);
            }
        }
    }
}
