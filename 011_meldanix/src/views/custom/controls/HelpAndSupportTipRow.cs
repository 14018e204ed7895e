/*
 * Builds a tip row whose link opens Windows operating-system help. A generic tip icon and a
 * hover-underlined link label sit in a one-row, two-column table. The label's Tag holds the string
 * handed to the help action. OnLinkClicked logs the click at debug level and asks the main
 * controller's action manager to execute ShowWindowsOSHelp with that string. The two constructors
 * fill Text and Tag from opposite parts of a tip, so which value is shown and which is sent
 * depends on the constructor used.
 */
using System;
using meldanix.models.script;
using log4net;
using meldanix.controllers;
using meldanix.models.properties;

namespace meldanix.views.custom.controls {
    public class HelpAndSupportTipRow : DoubleBufferedTableLayoutPanel {
        private asapi.Tip tip;
        private SmartLinkLabel linkLabel;

        public HelpAndSupportTipRow(asapi.Tip tip)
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
            // For a Tip, the extended text is shown and the main text becomes the help argument,
            // the reverse of the string constructor and of AppLauncherTipRow. For example, a tip
            // with text A and extended text B shows B and sends A when clicked.
            linkLabel.Tag = tip.text();
            linkLabel.Text = tip.extended_text();
            linkLabel.AutoSizeVertical = true;
            linkLabel.Dock = System.Windows.Forms.DockStyle.None;
            linkLabel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            linkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
            linkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            linkLabel.PostResizeParentLayout = true;
            linkLabel.SmartLinkLabelBehavior = SmartLinkLabelBehavior.HoverUnderline;

            linkLabel.Click += new EventHandler(OnLinkClicked);

            DynamicPictureBox iconPictureBox = new DynamicPictureBox();
            iconPictureBox.Image = ImageManager.GetImage16("cpanel.tip.generic");
            iconPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(iconPictureBox, 0, 0);
            this.Controls.Add(linkLabel, 1, 0);
        }

        /// <summary>
        /// Here tipText is shown and tipExtendedText is what a click sends to the help action; the
        /// tip field stays null.
        /// </summary>
        public HelpAndSupportTipRow(string tipText, string tipExtendedText)
            : base() {
            //setup our layout
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            Dock = System.Windows.Forms.DockStyle.Fill;
            Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            RowCount = 1;
            ColumnCount = 2;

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

            Controls.Add(iconPictureBox, 0, 0);
            Controls.Add(linkLabel, 1, 0);
        }

        //anytime the link is clicked, show the Windows help for it
        private static ILog LOG = LogManager.GetLogger( typeof( HelpAndSupportTipRow ) );
        /// <summary>
        /// Reads Tag from the sender, so it works for rows from either constructor. The 'as' cast
        /// turns a Tag that is not a string into null before it reaches ShowWindowsOSHelp.
        /// </summary>
        private void OnLinkClicked(object source, EventArgs args) {
            var controlThatClicked = (System.Windows.Forms.Control)source;
            LOG.Debug( "User clicked the Windows OS help" );

            MainController.Instance.ActionManager.Execute(
                new controllers.actions.utility.ShowWindowsOSHelp( controlThatClicked.Tag as string ) );
        }
    }
}
