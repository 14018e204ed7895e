using System;
using System.Drawing;
using System.Reflection;
using Xunit;
using static meldanix.tests.WinForms;

namespace meldanix.tests.MeldanixViews
{
    // Views of 011 that run without the hidden string table, shown in a window under Xvfb and
    // filled with the test's own data, as the disk utility fills them after a scan. The test
    // project holds no System.Windows.Forms reference, so the controls are reached as dynamic.
    [Collection("winforms")]
    public class MeldanixViewsTests
    {
        // Disk utility pie: one slice a value, its angle in proportion to the value, drawn in
        // its colour from InitialAngle (clockwise from the x axis).
        [Fact]
        public void PieChartDrawsOneSliceAValueInProportionAndColour()
        {
            dynamic pie = New(typeof(meldanix.controllers.MainController).Assembly.GetType("System.Drawing.PieChart.PieChartControl"));
            dynamic form = ShowForm(pie, new Size(200, 200));
            try
            {
                pie.Values = new decimal[] { 1, 3 };
                pie.Colors = new[] { Color.Red, Color.Blue };
                pie.InitialAngle = 0f;
                DoEvents();

                float[][] angles = pie.SliceAngles();
                Assert.Equal(90f, angles[0][1], 3);
                Assert.Equal(270f, angles[1][1], 3);
                int width = pie.DBPanel.Width, height = pie.DBPanel.Height;
                using (var bitmap = new Bitmap(width, height))
                {
                    pie.DBPanel.DrawToBitmap(bitmap, new Rectangle(0, 0, width, height));
                    int cx = width / 2, cy = height / 2;
                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(cx + 30, cy + 30).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(cx - 30, cy - 30).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(cx - 30, cy + 30).ToArgb());
                }
                Assert.Equal(0, (int)pie.SliceAt(new Point(width / 2 + 30, height / 2 + 30)));
            }
            finally
            {
                form.Dispose();
            }
        }

        // Disk utility file list: its ListViewColumnSorter orders the rows by the clicked
        // column, sizes such as "1.5 MB" by their byte value, a second click reversing the order.
        [Fact]
        public void FileListSortsSizesByByteValueAndTextAlphabetically()
        {
            dynamic list = New(Forms("ListView"));
            list.View = (dynamic)Enum("View", "Details");
            list.Columns.Add("File");
            list.Columns.Add("Size");
            dynamic sorter = new ListViewColumnSorter();
            list.ListViewItemSorter = sorter;
            dynamic form = ShowForm(list, new Size(300, 200));
            try
            {
                foreach (var row in new[] { new[] { "b.iso", "1.5 MB" }, new[] { "c.txt", "900 B" }, new[] { "a.doc", "2 KB" } })
                    list.Items.Add(New(Forms("ListViewItem"), new object[] { row }));

                sorter.SortColumn = 1;
                sorter.Order = (dynamic)Enum("SortOrder", "Ascending");
                sorter.sortSettings = ListViewColumnSorter.COLUMN_SORT_SIZE_INC;
                list.Sort();
                Assert.Equal(new[] { "c.txt", "a.doc", "b.iso" }, Names(list));

                sorter.Order = (dynamic)Enum("SortOrder", "Descending");
                sorter.sortSettings = ListViewColumnSorter.COLUMN_SORT_SIZE_DEC;
                list.Sort();
                Assert.Equal(new[] { "b.iso", "a.doc", "c.txt" }, Names(list));

                sorter.SortColumn = 0;
                sorter.Order = (dynamic)Enum("SortOrder", "Ascending");
                sorter.sortSettings = ListViewColumnSorter.COLUMN_SORT_NONE;
                list.Sort();
                Assert.Equal(new[] { "a.doc", "b.iso", "c.txt" }, Names(list));
            }
            finally
            {
                form.Dispose();
            }
        }

        static Type Views(string name)
        {
            return typeof(meldanix.controllers.MainController).Assembly.GetType("meldanix.views.custom.controls." + name, true);
        }

        // A command with arguments after an .exe name launches as an exe with its arguments.
        [Fact]
        public void LaunchCommandWithArgumentsKeepsTheExeType()
        {
            MethodInfo build = Views("LaunchTypeHelper").GetMethod("BuildLaunchCommand", new[] { typeof(string) });
            Assert.Equal("EXE_TEST_TYPE|tool.exe -v", build.Invoke(null, new object[] { "tool.exe -v" }));
        }

        // The glossy button's border runs along the client edge and stays visible.
        [Fact]
        public void GlossyButtonDrawsItsBorderAtTheEdge()
        {
            dynamic button = New(Views("GlossyButton"));
            Views("GlossyButton").GetProperty("BorderColor").SetValue(button, Color.Red);
            dynamic form = ShowForm(button, new Size(100, 40));
            try
            {
                using (var bitmap = new Bitmap(100, 40))
                {
                    button.DrawToBitmap(bitmap, new Rectangle(0, 0, 100, 40));
                    Color edge = bitmap.GetPixel(0, 20);
                    Assert.True(edge.R > 200 && edge.G < 100, edge.ToString());
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        // The scaled image button shows its ScaledImage over the whole button, wherever it sits.
        [Fact]
        public void ScaledImageButtonPaintsItsScaledImage()
        {
            dynamic form = New(Forms("Form"));
            dynamic button = New(Views("ScaledImageButton"));
            try
            {
                using (var image = new Bitmap(4, 4))
                using (var bitmap = new Bitmap(20, 20))
                {
                    using (var g = Graphics.FromImage(image)) g.Clear(Color.Red);
                    button.ScaledImage = image;
                    button.Bounds = new Rectangle(30, 30, 20, 20);
                    form.Controls.Add(button);
                    form.Show();
                    button.DrawToBitmap(bitmap, new Rectangle(0, 0, 20, 20));
                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        // A resize keeps the prompt hidden while an item is selected.
        [Fact]
        public void DropDownListPromptStaysHiddenAfterResizeWithSelection()
        {
            dynamic form = New(Forms("Form"));
            dynamic list = New(Views("SmartDropDownList"));
            try
            {
                list.DropDownStyle = (dynamic)Enum("ComboBoxStyle", "DropDownList");
                list.StatusText = "Pick one";
                form.Controls.Add(list);
                form.Show();
                list.Items.Add("a");
                list.SelectedIndex = 0;
                list.Width = list.Width + 20;
                Assert.False((bool)Field(list, "_statusLabel").Visible);
            }
            finally
            {
                form.Dispose();
            }
        }

        // Disabling the parent raises the link label's EnabledChanged.
        [Fact]
        public void LinkLabelReportsParentDisable()
        {
            dynamic panel = New(Forms("Panel"));
            dynamic link = New(Views("SmartLinkLabel"));
            dynamic form = ShowForm(panel, new Size(100, 40));
            try
            {
                panel.Controls.Add(link);
                int changes = 0;
                link.EnabledChanged += (EventHandler)((s, e) => changes++);
                panel.Enabled = false;
                Assert.Equal(1, changes);
            }
            finally
            {
                form.Dispose();
            }
        }

        static string[] Names(dynamic list)
        {
            var names = new string[(int)list.Items.Count];
            for (int i = 0; i < names.Length; i++) names[i] = list.Items[i].Text;
            return names;
        }
    }
}
