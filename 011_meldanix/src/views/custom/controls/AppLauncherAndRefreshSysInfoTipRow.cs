/*
 * Builds a two-column row with a bullet image beside a link label showing a tip. Clicking the
 * label runs an external tool through the action manager and then re-enumerates hardware, so the
 * system info view refreshes. The constructor wires the click handler, and the handler relies on
 * the label being the event source.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using meldanix.controllers;
using meldanix.controllers.actions;
using meldanix.controllers.actions.utility;
using meldanix.views.custom.utilities;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// Represents a fixed size row for displaying a health tip or flaw with a resolution link
    /// </summary>
    public class AppLauncherAndRefreshSysInfoTipRow : DoubleBufferedTableLayoutPanel
    {
        #region Private Fields
        private SmartLinkLabel linkLabel;
        #endregion

        #region Constructors
        public AppLauncherAndRefreshSysInfoTipRow(string tipText, string tipExtendedText)
            : base()
        {
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            this.Dock = DockStyle.Fill;
            this.Anchor = AnchorStyles.Left | AnchorStyles.Right;

            RowCount = 1;
            ColumnCount = 2;

            // The label shows the short tip text as its link and keeps the extended text in Tag,
            // so both travel with the control that the click handler passes to BuildLaunchCommand.
            linkLabel = new SmartLinkLabel();
            linkLabel.Text = tipText;
            linkLabel.AutoSizeVertical = true;
            linkLabel.Dock = DockStyle.None;
            linkLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            linkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
            linkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            linkLabel.PostResizeParentLayout = true;
            linkLabel.Tag = tipExtendedText;
            linkLabel.Click += new EventHandler(OnLinkClicked);

            DynamicPictureBox pictureBox = new DynamicPictureBox();
            pictureBox.Image = ImageManager.GetImage16(utiltoolsres.UI_BULLET_16x16_PNG);
            pictureBox.Dock = DockStyle.Fill;

            // The bullet goes in column 0 and the label in column 1 of the single row.
            Controls.Add(pictureBox, 0, 0);
            Controls.Add(linkLabel, 1, 0);
        }
        #endregion

        #region Private Methods
        private void OnLinkClicked(object source, EventArgs args)
        {
            // The cast holds because this handler is attached only to linkLabel.Click, so source
            // is always the label.
            Control control = (Control)source;

            // Run the utility.
            MainController.Instance.ActionManager.Execute(new RunExternalToolAction(utiltoolsres.DU_TOOL_WITH_HEALTH_TIP_INFO, LaunchTypeHelper.BuildLaunchCommand(control)));

            // Now, refresh the system info panel.
            MainController.Instance.ActionManager.Execute(new EnumerateHardwareAction(true, true, ScriptletReset.No));
        }
        #endregion
    }
}
