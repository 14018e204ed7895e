using System;
using System.Runtime.Serialization;
using Xunit;
using static meldanix.tests.WinForms;

namespace meldanix.tests.MeldanixPages
{
    // Pages of 011 whose constructors read the hidden string table: the page is made without
    // its constructor, its fields set as the constructor sets them, and its own handler methods
    // are driven with the test's data. The controls are reached as dynamic (the test project
    // holds no System.Windows.Forms reference).
    [Collection("winforms")]
    public class TestingPagesTests
    {
        // Gaming home page: each property of a device gets its own row in the device's property
        // table, the key beside its value.
        [Fact]
        public void GamingHomePageListsEachPropertyOfADeviceKeyBesideValue()
        {
            object page = FormatterServices.GetUninitializedObject(typeof(meldanix.views.pages.home.gaming.GamingHomePage));
            GC.SuppressFinalize(page);
            dynamic table = Activator.CreateInstance(typeof(meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel));
            table.ColumnCount = 1;
            Set(page, "indentSize", 4);
            Set(page, "deviceLevel", -1);
            Set(page, "sectionLevel", -1);
            Set(page, "propertyLevel", -1);
            Set(page, "targetTable", table);
            dynamic handler = page;

            handler.HandleDevice("Disk 0");
            handler.HandleProperty("Size", "10 GB");
            handler.EndProperty();
            handler.HandleProperty("Model", "X1");
            handler.EndProperty();
            handler.EndDevice();

            dynamic properties = table.Controls[0].Controls[1];
            Assert.Equal("Size:", (string)properties.GetControlFromPosition(0, 1).Text);
            Assert.Equal("10 GB", (string)properties.GetControlFromPosition(1, 1).Text);
            Assert.Equal("Model:", (string)properties.GetControlFromPosition(0, 2).Text);
            Assert.Equal("X1", (string)properties.GetControlFromPosition(1, 2).Text);
        }
    }
}
