/*
 * Builds a tip row whose link either opens its target through the operating system or starts a
 * device survey script. The label's Tag holds the extended text. On click, a Tag that begins with
 * 'melvato:cminisurvey:' names a script file under the scripts directory. That script is loaded,
 * cut down to the test run specs for this row's device, and handed to ShowScriptRunningPage
 * through the action manager. Any other Tag is passed to Process.Start.
 */
using System;
using meldanix.models.script;
using log4net;
using meldanix.controllers;
using asapi;
using meldanix.views;
using System.Windows.Forms;
using meldanix.models.properties;

namespace meldanix.views.custom.controls {
    public class UrlTipRow : DoubleBufferedTableLayoutPanel {
        private SmartLinkLabel linkLabel;
        /// <summary>
        /// Used only for survey scripts: it supplies the description when the script has none and
        /// decides which test run specs are kept.
        /// </summary>
        asapi.Device device;

        public UrlTipRow(string tipText, string tipExtendedText, Device device)
            : base() {
            //setup our layout
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RowCount = 1;
            this.ColumnCount = 2;

            this.device = device;

            this.linkLabel = new SmartLinkLabel();
            this.linkLabel.Text = tipText;
            this.linkLabel.AutoSizeVertical = true;
            this.linkLabel.Dock = System.Windows.Forms.DockStyle.None;
            this.linkLabel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.linkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
            this.linkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            this.linkLabel.PostResizeParentLayout = true;
            // Unlike the other link rows, this row sets no SmartLinkLabelBehavior.
            this.linkLabel.Tag = tipExtendedText;

            linkLabel.Click += new EventHandler(OnLinkClicked);

            DynamicPictureBox iconPictureBox = new DynamicPictureBox();
            iconPictureBox.Image = ImageManager.GetImage16("cpanel.tip.generic");
            iconPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;

            Controls.Add(iconPictureBox, 0, 0);
            Controls.Add(linkLabel, 1, 0);
        }
        //anytime the link is clicked, either run the survey script or open the link
        private void OnLinkClicked(object source, EventArgs args) {
            Control controlThatClicked = (System.Windows.Forms.Control)source;
            if (((string)controlThatClicked.Tag).StartsWith("melvato:cminisurvey:")) {
                //it's a melvato:cminisurvey: control now, hook it into the system
                string scriptPath = (string)controlThatClicked.Tag;
                // Replace removes every occurrence of the prefix, not just the leading one. For
                // example, "melvato:cminisurvey:disk.xml" becomes "disk.xml". No separator is
                // added before it is joined to the scripts directory.
                scriptPath = scriptPath.Replace("melvato:cminisurvey:", "");
                asapi.Script script = new Script();
                script.loadFromFile( MelvatoPath.getInstance().getScriptsDir() + scriptPath );
                // A new Script is built instead of running the loaded one, so only the passes, the
                // description and the matching test run specs carry over.
                asapi.Script s = new Script();
                s.setPasses( script.passes() );
                // An empty description falls back to the device name; any other description is
                // used as a key for Localization.GetString.
                if (script.description() == "")
                    s.setDescription( device.name() );
                else
                    s.setDescription( Localization.GetString( script.description() ) );
                //need to only put trs's in the new Script if they're selected
                for (uint i = 0; i < script.testRunSpecCount(); i++) {
                    // A spec is kept only when its device's hwLocator equals this row's device's;
                    // with a null device no spec is copied.
                    if (device != null && script.testRunSpecAtIndex( i ).device().hwLocator() == device.hwLocator())
                        s.append( script.testRunSpecAtIndex( i ) );
                }

                MainController.Instance.ActionManager.Execute(
                new meldanix.controllers.actions.pagenav.ShowScriptRunningPage(
                new meldanix.models.script.UIScriptContainer(
                    s, device ) ) );
            } else {
                //normal behavior
                System.Diagnostics.Process.Start( (string)controlThatClicked.Tag );
            }
        }
    }
}
