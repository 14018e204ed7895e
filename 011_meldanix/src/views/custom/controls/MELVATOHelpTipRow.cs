/*
 * Builds a tip row that opens the help window for a test. A help icon ('cpanel.tip.help' rather
 * than the generic tip icon) and a hover-underlined link label sit in a one-row, two-column table
 * that grows and shrinks with its content. The label's Tag holds the asapi.Test given to the
 * constructor. OnLinkClicked passes that test to a ShowHelpWindow action run through the main
 * controller's action manager. Both constructors build the same row; one takes the label text from
 * a Tip, the other from a string.
 */
using System;
using meldanix.models.script;
using log4net;
using meldanix.controllers;
using asapi;
using meldanix.models.properties;

namespace meldanix.views.custom.controls {
    public class MelvatoHelpTipRow : DoubleBufferedTableLayoutPanel {
        /// <summary>
        /// Set only by the Tip constructor, so it stays null for rows built from a string.
        /// </summary>
        private asapi.Tip tip;
        private SmartLinkLabel linkLabel;

        public MelvatoHelpTipRow(asapi.Tip tip, asapi.Test test)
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

            this.linkLabel = new SmartLinkLabel();
            this.linkLabel.Text = tip.text();
            this.linkLabel.AutoSizeVertical = true;
            this.linkLabel.Dock = System.Windows.Forms.DockStyle.None;
            this.linkLabel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.linkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
            this.linkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            this.linkLabel.PostResizeParentLayout = true;
            this.linkLabel.SmartLinkLabelBehavior = SmartLinkLabelBehavior.HoverUnderline;
            // Tag carries the Test object itself rather than text, so the click handler casts it
            // back with 'as asapi.Test'.
            this.linkLabel.Tag = test;

            linkLabel.Click += new EventHandler(OnLinkClicked);

            DynamicPictureBox iconPictureBox = new DynamicPictureBox();
            iconPictureBox.Image = ImageManager.GetImage16("cpanel.tip.help");
            iconPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(iconPictureBox, 0, 0);
            this.Controls.Add(this.linkLabel, 1, 0);
        }

        /// <summary>
        /// Builds the same row as the Tip constructor from caller-supplied text. The layout
        /// properties are set in a different order, but they end with the same values.
        /// </summary>
        public MelvatoHelpTipRow(string tipText, asapi.Test test)
            : base() {
            //setup our layout
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.AutoSize = true;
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
            this.linkLabel.Tag = test;

            linkLabel.Click += new EventHandler(OnLinkClicked);

            DynamicPictureBox iconPictureBox = new DynamicPictureBox();
            iconPictureBox.Image = ImageManager.GetImage16("cpanel.tip.help");
            iconPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(iconPictureBox, 0, 0);
            this.Controls.Add(this.linkLabel, 1, 0);
        }

        //anytime the link is clicked, show the help window for the test
        private void OnLinkClicked(object source, EventArgs args) {
            // If the Tag is not an asapi.Test, including when null was passed as the test,
            // ShowHelpWindow receives null.
            System.Windows.Forms.Control controlThatClicked = (System.Windows.Forms.Control)source;

            MainController.Instance.ActionManager.Execute(
                new controllers.actions.utility.ShowHelpWindow(
                    controlThatClicked.Tag as asapi.Test ) );
        }
    }
}
