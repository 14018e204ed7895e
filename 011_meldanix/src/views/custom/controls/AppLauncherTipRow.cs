/*
 * Builds one control-panel tip row: a generic tip icon in column 0 and a hover-underlined link
 * label in column 1 of a one-row, two-column table that grows and shrinks with its content. The
 * label shows the tip text and keeps the extended text in its Tag. Clicking the label asks the
 * main controller's action manager to run the diagnose tool executable from AppSetting, passing
 * that Tag string as the argument. Both constructors build the same row, one from an asapi.Tip and
 * one from plain strings.
 */
using System;
using meldanix.models.script;
using log4net;
using meldanix.controllers;
using meldanix.models.properties;

namespace meldanix.views.custom.controls {
    public class AppLauncherTipRow : DoubleBufferedTableLayoutPanel {
        /// <summary>
        /// Set only by the Tip constructor, so it stays null for rows built from strings.
        /// </summary>
        private asapi.Tip tip;
        private SmartLinkLabel linkLabel;

        public AppLauncherTipRow(asapi.Tip tip)
            : base() {
            this.tip = tip;
            //setup our layout
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RowCount = 1;
            this.ColumnCount = 2;

            linkLabel = new SmartLinkLabel();
            linkLabel.AutoSizeVertical = true;
            linkLabel.Dock = System.Windows.Forms.DockStyle.None;
            linkLabel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            linkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
            linkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            linkLabel.PostResizeParentLayout = true;
            linkLabel.SmartLinkLabelBehavior = SmartLinkLabelBehavior.HoverUnderline;

            // The shown text and the click payload are kept apart: Tag holds the extended text,
            // and OnLinkClicked reads it back from the sender rather than from the tip field.
            linkLabel.Text = tip.text();
            linkLabel.Tag = tip.extended_text();
            linkLabel.Click += new EventHandler(OnLinkClicked);

            DynamicPictureBox iconPictureBox = new DynamicPictureBox();
            iconPictureBox.Image = ImageManager.GetImage16("cpanel.tip.generic");
            iconPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;

            // The icon goes in cell (0, 0) and the label in cell (1, 0), filling the one-row,
            // two-column grid set above.
            this.Controls.Add(iconPictureBox, 0, 0);
            this.Controls.Add(linkLabel, 1, 0);
        }

        /// <summary>
        /// Builds the same layout as the Tip constructor, but the caller supplies the display text
        /// and the Tag payload directly.
        /// </summary>
        public AppLauncherTipRow(string tipText, string tipExtendedText)
            : base() {
            //setup our layout
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RowCount = 1;
            this.ColumnCount = 2;

            this.linkLabel = new SmartLinkLabel();
            this.linkLabel.Text = tipText;
            this.linkLabel.AutoSizeVertical = true;
            this.linkLabel.Dock = System.Windows.Forms.DockStyle.None;
            this.linkLabel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.linkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
            this.linkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            this.linkLabel.PostResizeParentLayout = true;
            this.linkLabel.SmartLinkLabelBehavior = SmartLinkLabelBehavior.HoverUnderline;
            this.linkLabel.Tag = tipExtendedText;

            linkLabel.Click += new EventHandler(OnLinkClicked);

            DynamicPictureBox iconPictureBox = new DynamicPictureBox();
            iconPictureBox.Image = ImageManager.GetImage16("cpanel.tip.generic");
            iconPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(iconPictureBox, 0, 0);
            this.Controls.Add(linkLabel, 1, 0);
        }

        //anytime the link is clicked, generate a launch app action
        private void OnLinkClicked(object source, EventArgs args) {
            // The sender is cast back to Control so its Tag can be read, whichever constructor set
            // it. The 'as string' cast gives null for a Tag that is not a string, and that null
            // goes to the action.
            System.Windows.Forms.Control controlThatClicked = (System.Windows.Forms.Control)source;

            MainController.Instance.ActionManager.Execute(
                new controllers.actions.utility.RunExternalToolAction(
                        AppSetting.DIAGNOSE_TOOL_EXECUTABLE,
                        controlThatClicked.Tag as string ) );
        }
    }
}
