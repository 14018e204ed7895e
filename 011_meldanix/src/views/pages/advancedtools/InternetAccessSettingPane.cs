/*
 * Builds a settings pane with one checkbox that mirrors the stored internet-access registry flag,
 * and a description label that ends in a help link. Toggling the checkbox raises SavableUpdated
 * carrying Savable, which is true only while the checkbox differs from the stored flag. Save
 * writes the checkbox into the registry setting, and Reset copies the stored flag back into the
 * checkbox. The constructor loads the flag, so a newly built pane starts with nothing to save.
 */
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace meldanix.views.pages.advancedtools
{
    public class InternetAccessSettingPane : UserControl, IApplicationSettingPane
    {
        public event EventHandler<SavableUpdateEventArgs> SavableUpdated;

        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private meldanix.views.custom.controls.SmartLinkLabel internetDescription;
        private meldanix.views.custom.controls.SmartCheckBox enableCheckbox;

        #region Class methods

        // Constructors
        public InternetAccessSettingPane()
        {
            // Creates the child controls, which every later line of the constructor uses, so this
            // call must come first.
            InitializeComponent();

            this.Font = new SmartFont(SmartFontSize.Small_1).Font;

            // Add the link.
            int linkPosition;
            int linkCount;
            string descriptionText = string.Concat(Localization.GetString("textpart2"), Localization.GetString("textpart3"));
            string help = Localization.GetString("helplink");
            // Replaces the placeholder text the designer set.
            internetDescription.Text = descriptionText;
            // The link starts where the description ends: for a 40-character description and a
            // 10-character help string, the link covers characters 40 through 49.
            linkPosition = internetDescription.Text.Length;
            linkCount = help.Length;
            internetDescription.Text += help;
            internetDescription.Links.Add(linkPosition, linkCount);

            enableCheckbox.Text = Localization.GetString("checkbox");
            enableCheckbox.SmartFont = new SmartFont(SmartFontSize.Small_1, SmartFontStyle.Bold);

            // Set the state of the checkbox.
            enableCheckbox.Checked = RegistrySetting.INTERNETACCESS_ALLOW.BoolValue;
        }

        private void internetDescription_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Open the help dialog
            string message = Localization.GetString("helpdialog");
            string title = Localization.GetString("helplink");
            // The link text doubles as the dialog title.
            MessageBox.Show(message, title);
        }

        private void enableCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Savable is read after the change, so toggling the checkbox twice reports true and
            // then false.
            OnSaveableUpdated(new SavableUpdateEventArgs(this.Savable));
        }

        #endregion

        # region Properties

        public bool Savable
        {
            get
            {
                return enableCheckbox.Checked != RegistrySetting.INTERNETACCESS_ALLOW.BoolValue; // if unchanged, there is nothing to save.
            }
        }

        #endregion

        # region Delegate methods

        protected void OnSaveableUpdated(SavableUpdateEventArgs e)
        {
            // With no subscribers the event field is null.
            if (SavableUpdated != null)
            {
                SavableUpdated(this, e);
            }
        }

        public void Save()
        {
                // No event is raised here, although Savable turns false once the stored flag
                // matches the checkbox.
                RegistrySetting.INTERNETACCESS_ALLOW.BoolValue = enableCheckbox.Checked;
        }

        /// <summary>
        /// If this changes the checkbox, CheckedChanged fires and subscribers hear that Savable is
        /// now false.
        /// </summary>
        public void Reset()
        {
            // restore the original settings
            enableCheckbox.Checked = RegistrySetting.INTERNETACCESS_ALLOW.BoolValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.enableCheckbox = new meldanix.views.custom.controls.SmartCheckBox();
            this.internetDescription = new meldanix.views.custom.controls.SmartLinkLabel();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.AutoSize = true;
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.enableCheckbox, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.internetDescription, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 2;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(295, 46);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // enableCheckbox
            // 
            this.enableCheckbox.AutoSize = true;
            this.enableCheckbox.Location = new System.Drawing.Point(3, 3);
            this.enableCheckbox.Name = "enableCheckbox";
            this.enableCheckbox.Oversized = false;
            this.enableCheckbox.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.enableCheckbox.Size = new System.Drawing.Size(116, 17);
            this.enableCheckbox.TabIndex = 0;
            this.enableCheckbox.Text = "e&nable internet access";
            this.enableCheckbox.UseVisualStyleBackColor = true;
            this.enableCheckbox.CheckedChanged += new System.EventHandler(this.enableCheckbox_CheckedChanged);
            // 
            // internetDescription
            // 
            this.internetDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.internetDescription.ApplyDialogStyle = true;
            this.internetDescription.AutoSizeVertical = true;
            this.internetDescription.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.internetDescription.Location = new System.Drawing.Point(16, 23);
            this.internetDescription.Margin = new System.Windows.Forms.Padding(16, 0, 3, 0);
            this.internetDescription.Name = "internetDescription";
            this.internetDescription.Size = new System.Drawing.Size(276, 13);
            this.internetDescription.TabIndex = 1;
            this.internetDescription.TabStop = true;
            this.internetDescription.Text = "This program does not directly monitor your internet traffic. ";
            this.internetDescription.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.internetDescription_LinkClicked);
            // 
            // InternetAccessSettingPane
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name = "InternetAccessSettingPane";
            this.Size = new System.Drawing.Size(295, 46);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
