/*
 * Shows one external tool as a tile with an icon and a name link, both built from a ToolNode. The
 * constructor first builds the controls, then copies the node's name, command, arguments and icon,
 * fills the controls, and finally replaces system path tokens in the command and arguments.
 * Clicking the icon or the link hands the resolved command and arguments to the main controller's
 * action manager as a RunExternalToolAction.
 */
using asapi;
using log4net;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace meldanix.views.pages.device {
    public class ExternalToolControl : UserControl, IDevicePageControl {

        private static readonly ILog LOG = LogManager.GetLogger(typeof(ExternalToolControl));
        private string toolNameString;
        private string toolExecCommandString;
        private string toolExecArgumentsString;
        private string toolIconString;
        private IContainer components;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel1;
        private DynamicPictureBox toolIcon;
        private SmartLinkLabel toolLink;

        /// <summary>
        /// InitializeComponent must run first because InitControl writes into the controls it
        /// creates.
        /// </summary>
        public ExternalToolControl(ToolNode nodeElement) {
            this.InitializeComponent();
            this.toolNameString = nodeElement.name();
            this.toolExecCommandString = nodeElement.execCommand();
            this.toolExecArgumentsString = nodeElement.execArguments();
            this.toolIconString = nodeElement.icon();
            this.InitControl();
            // Runs after the node strings are copied, so clicks always receive resolved paths.
            this.applyExecutablePathFixes();
        }

        private void InitControl() {
            this.toolLink.Text = this.toolNameString;
            this.toolLink.AutoEllipsis = true;
            this.toolLink.AutoSizeVertical = true;
            this.toolIcon.Image = ImageManager.GetImage32(this.toolIconString);
        }

        /// <summary>
        /// Icon and link handlers start the same action with the same strings.
        /// </summary>
        private void toolIcon_Click(object sender, EventArgs e) {
            MainController.Instance.ActionManager.Execute(new RunExternalToolAction(this.toolExecCommandString, this.toolExecArgumentsString));
        }

        private void applyExecutablePathFixes() {
            // The system drive token becomes the root of the Windows directory without its
            // trailing backslash, so a root of C:\ is substituted as C:.
            this.toolExecCommandString = this.toolExecCommandString.Replace(DiskUtilityApp.SYSTEMDRIVE_PATHTOKEN, Path.GetPathRoot(WindowsSystem.getWindowsDirectory()).TrimEnd('\\'));
            // The system root token is replaced by the full Windows directory path; the same two
            // replacements are applied to the arguments next.
            this.toolExecCommandString = this.toolExecCommandString.Replace(DiskUtilityApp.SYSTEMROOT_PATHTOKEN, WindowsSystem.getWindowsDirectory());
            this.toolExecArgumentsString = this.toolExecArgumentsString.Replace(DiskUtilityApp.SYSTEMDRIVE_PATHTOKEN, Path.GetPathRoot(WindowsSystem.getWindowsDirectory()).TrimEnd('\\'));
            this.toolExecArgumentsString = this.toolExecArgumentsString.Replace(DiskUtilityApp.SYSTEMROOT_PATHTOKEN, WindowsSystem.getWindowsDirectory());
        }

        private void toolLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            MainController.Instance.ActionManager.Execute(new RunExternalToolAction(this.toolExecCommandString, this.toolExecArgumentsString));
        }

        /// <summary>
        /// Releases the designer container's components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a single-column, two-row table with the icon above the link, both rows at half
        /// height, and attaches both click handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.tableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
            this.toolIcon = new DynamicPictureBox();
            this.toolLink = new SmartLinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.toolIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toolLink, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(90, 76);
            this.tableLayoutPanel1.TabIndex = 0;
            this.toolIcon.Anchor = AnchorStyles.Bottom;
            this.toolIcon.Cursor = Cursors.Hand;
            this.toolIcon.Location = new System.Drawing.Point(0x1d, 3);
            this.toolIcon.MaximumSize = new System.Drawing.Size(0x30, 0x30);
            this.toolIcon.Name = "toolIcon";
            this.toolIcon.Size = new System.Drawing.Size(0x20, 0x20);
            this.toolIcon.TabIndex = 0;
            this.toolIcon.TabStop = false;
            this.toolIcon.PercentageInitial = 100.0;
            this.toolIcon.Click += this.toolIcon_Click;
            this.toolLink.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.toolLink.AutoSizeVertical = true;
            this.toolLink.LinkBehavior = LinkBehavior.HoverUnderline;
            this.toolLink.Location = new System.Drawing.Point(3, 0x26);
            this.toolLink.Name = "toolLink";
            this.toolLink.Size = new System.Drawing.Size(0x54, 0x11);
            this.toolLink.TabIndex = 1;
            this.toolLink.TabStop = true;
            this.toolLink.Text = "Tool Name";
            this.toolLink.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolLink.TitleStyle = false;
            this.toolLink.ToolTipText = "";
            this.toolLink.LinkClicked += this.toolLink_LinkClicked;
            base.AutoScaleMode = AutoScaleMode.None;
            base.AutoSize = true;
            base.BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Margin = new Padding(0);
            base.Name = "ExternalToolControl";
            base.Size = new System.Drawing.Size(90, 76);
            this.tableLayoutPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
