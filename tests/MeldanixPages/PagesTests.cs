using System;
using System.Collections.Generic;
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

        // The settings page's buttons, made as plain buttons (SmartButton's constructor reads
        // the hidden string table).
        static dynamic SettingsButton()
        {
            object button = FormatterServices.GetUninitializedObject(
                typeof(meldanix.controllers.MainController).Assembly.GetType("meldanix.views.custom.controls.SmartButton", true));
            Forms("Button").GetConstructor(Type.EmptyTypes).Invoke(button, null);
            return button;
        }

        // Settings page: Save stores the panes and then leaves the page through Cancel.
        [Fact]
        public void SettingsSaveGoesOnThroughCancel()
        {
            object page = FormatterServices.GetUninitializedObject(typeof(meldanix.views.pages.advancedtools.ApplicationSettingsPage));
            Forms("UserControl").GetConstructor(Type.EmptyTypes).Invoke(page, null);
            dynamic save = SettingsButton(), cancel = SettingsButton();
            int cancels = 0;
            cancel.Click += new EventHandler((s, e) => cancels++);
            ((dynamic)page).Controls.Add(save);
            ((dynamic)page).Controls.Add(cancel);
            Set(page, "panes", new List<meldanix.views.pages.advancedtools.IApplicationSettingPane>());
            Set(page, "saveButton", save);
            Set(page, "cancelButton", cancel);
            dynamic form = ShowForm(page, new Size(300, 200));
            try
            {
                page.GetType().GetMethod("saveButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(page, new object[] { save, EventArgs.Empty });

                Assert.Equal(1, cancels);
            }
            finally { form.Dispose(); }
        }

        // Settings page: a pane that drops its changes leaves Save enabled while another pane
        // still has changes to save.
        [Fact]
        public void SettingsSaveStaysEnabledWhileAnyPaneHasChanges()
        {
            object page = FormatterServices.GetUninitializedObject(typeof(meldanix.views.pages.advancedtools.ApplicationSettingsPage));
            GC.SuppressFinalize(page);
            dynamic save = SettingsButton();
            save.Enabled = false;
            var changed = new SettingPane { Savable = true };
            var reverted = new SettingPane { Savable = false };
            Set(page, "panes", new List<meldanix.views.pages.advancedtools.IApplicationSettingPane> { changed, reverted });
            Set(page, "saveButton", save);

            page.GetType().GetMethod("ChildSavableUpdated", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { reverted, new meldanix.views.pages.advancedtools.SavableUpdateEventArgs(false) });

            Assert.True((bool)save.Enabled);
        }

        // Sandbox page: Scan with no drive chosen in the drive box scans nothing and throws nothing.
        [Fact]
        public void SandboxScanWithNoDriveChosenDoesNothing()
        {
            object page = FormatterServices.GetUninitializedObject(typeof(meldanix.views.pages.home.SandBoxPage));
            Forms("UserControl").GetConstructor(Type.EmptyTypes).Invoke(page, null);
            Set(page, "driveComboBox", New(Forms("ComboBox")));
            Set(page, "progressBar", new meldanix.views.custom.controls.SmartProgressBar());
            Set(page, "progressPath", New(Forms("Label")));
            dynamic form = ShowForm(page, new Size(300, 200));
            try
            {
                page.GetType().GetMethod("scanButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(page, new object[] { null, EventArgs.Empty });

                Assert.Null(Field(page, "progressTimer"));
            }
            finally { form.Dispose(); }
        }

        class SettingPane : meldanix.views.pages.advancedtools.IApplicationSettingPane
        {
            public bool Savable { get; set; }
            public event EventHandler<meldanix.views.pages.advancedtools.SavableUpdateEventArgs> SavableUpdated { add { } remove { } }
            public void Save() { }
            public void Reset() { }
        }
    }
}
