using System;
using meldanix.views.layouts;
using Xunit;
using static meldanix.tests.WinForms;

namespace meldanix.tests.MeldanixViews
{
    // 011's window layouts, placed in a window that is not shown yet, as MainController sets them
    // up before the main window appears. The test project holds no System.Windows.Forms
    // reference, so the controls are reached as dynamic.
    [Collection("winforms")]
    public class WindowLayoutTests
    {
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
                dynamic split = Field(layout, "DoubleBufferedSplitContainer2");
                Assert.True((bool)split.Panel2Collapsed);
            }
        }
    }
}
