/*
 * Shows a fixed notice about sent alerts whose message depends on how many alerts the cache holds,
 * with a button that views alerts, a button that closes, and a do-not-show-again checkbox. The
 * constructor builds the designer layout, then replaces the placeholder texts with localized
 * strings and applies font, style, icon and right-to-left settings. The caller reads the result of
 * ShowDialog: View Alerts yields OK, while Close or Escape yields Cancel. The checkbox writes its
 * state to a registry setting on its own, whatever the result.
 */
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.views.custom.utilities.DialogStyle;
using log4net;
using System;
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.alerts;
using meldanix.models.properties;

namespace meldanix.views.windows.dialogs.veldarex
{
    /// <summary>
    /// AlertsDialog - a dialog to display a message to user
    /// </summary>
    public class AlertsDialog : Form
    {
        /// <summary>
        /// Instantiates a new alert dialog.
        /// </summary>
        public AlertsDialog()
        {
            // Must run first: every control used below is created here, and the placeholder texts
            // it assigns are overwritten next.
            InitializeComponent();

            int nAlerts = AlertsCache.Instance.Alerts.Count;

            // Zero and one get their own strings; for 5 alerts the count 5 is passed into the
            // localized multiple-alerts format string.
            if (nAlerts == 0)
            {
                messageLabel.Text = Localization.GetString(StringConstants.NO_ALERTS_SENT_MESSAGE);
            }
            else if (nAlerts == 1)
            {
                messageLabel.Text = Localization.GetString(StringConstants.ONE_ALERT_SENT_MESSAGE);
            }
            else
            {
                messageLabel.Text = String.Format(Localization.GetString(StringConstants.MULTIPLE_ALERTS_SENT_MESSAGE), nAlerts);
            }

            this.Text = Localization.GetString(StringConstants.DIALOG_ALERTS_NOTICE_TITLE) + SpecialChars.ALT_ENTER + Localization.GetString(StringConstants.ALERTS_MODAL_PRODUCT_WARRANTY_NOTICE);

            viewAlertsButton.Text = Localization.GetString(StringConstants.ALERTS_MODAL_VIEW_ALERTS);
            cancelButton.Text = Localization.GetString(StringConstants.ALERTS_MODAL_CLOSE);
            doNotShowCheckbox.Text = Localization.GetString(StringConstants.ALERTS_MODAL_DO_NOT_SHOW_AGAIN);

            dynamicPictureBox1.Image = ImageManager.GetImage48(ImageKeys.POSTIT);
            Font = SmartFont.DefaultFont;
            DialogStyleUtility.SetDialogStyleRec(this, true);
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            // Outside RTL languages RightToLeft keeps its current value and mirrored layout is
            // turned off.
            this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : RightToLeft;
            this.RightToLeftLayout = Localization.IsRTLLanguage;
        }

        /// <summary>
        /// Handles the Click event of the viewAlertsButton control. Closes this dialog
        /// with an OK result.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void viewAlertsButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return OK; the close button
            // carries Cancel from the designer.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Starts after base.OnLoad; the picture is set up to grow from 80 to 100 percent in
            // 0.2 seconds.
            dynamicPictureBox1.StartGrow();
        }

        private void doNotShowCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every toggle, so the choice stays even when the dialog is closed with
            // Cancel.
            RegistrySetting.ALERTS_MODAL_MESSAGE_DO_NOT_SHOW_AGAIN.BoolValue = doNotShowCheckbox.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.doNotShowCheckbox = new meldanix.views.custom.controls.SmartCheckBox();
            this.cancelButton = new meldanix.views.custom.controls.SmartButton();
            this.viewAlertsButton = new meldanix.views.custom.controls.SmartButton();
            this.messageLabel = new meldanix.views.custom.controls.SmartLabel();
            this.dynamicPictureBox1 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            //
            // doubleBufferedTableLayoutPanel1
            //
            this.doubleBufferedTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 4;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.doNotShowCheckbox, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.cancelButton, 3, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.viewAlertsButton, 2, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.messageLabel, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.dynamicPictureBox1, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 2;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(476, 108);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            //
            // doNotShowCheckbox
            //
            this.doNotShowCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.doNotShowCheckbox, 2);
            this.doNotShowCheckbox.Location = new System.Drawing.Point(3, 64);
            this.doNotShowCheckbox.Name = StringConstants.ALERTS_DIALOG_NOT_SHOW_AGAIN_CHECKBOX;
            this.doNotShowCheckbox.Oversized = false;
            this.doNotShowCheckbox.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.doNotShowCheckbox.Size = new System.Drawing.Size(282, 41);
            this.doNotShowCheckbox.TabIndex = 1;
            this.doNotShowCheckbox.Text = StringConstants.ALERTS_DIALOG_NOT_SHOW_AGAIN_CHECKBOX;
            this.doNotShowCheckbox.UseVisualStyleBackColor = true;
            this.doNotShowCheckbox.CheckedChanged += new System.EventHandler(this.doNotShowCheckbox_CheckedChanged);
            //
            // cancelButton
            //
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.ApplyDialogStyle = true;
            this.cancelButton.AutoSize = true;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(393, 82);
            this.cancelButton.Name = StringConstants.DIALOG_ALERTS_NOTICE_CANCEL_BUTTON;
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = StringConstants.DIALOG_ALERTS_NOTICE_CANCEL_BUTTON;
            this.cancelButton.ToolTipText = "";
            this.cancelButton.UseVisualStyleBackColor = true;
            //
            // viewAlertsButton
            //
            this.viewAlertsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.viewAlertsButton.ApplyDialogStyle = true;
            this.viewAlertsButton.AutoSize = true;
            this.viewAlertsButton.Location = new System.Drawing.Point(291, 82);
            this.viewAlertsButton.Name = StringConstants.DIALOG_ALERTS_NOTICE_OPEN_BUTTON;
            this.viewAlertsButton.Size = new System.Drawing.Size(96, 23);
            this.viewAlertsButton.TabIndex = 2;
            this.viewAlertsButton.Text = StringConstants.DIALOG_ALERTS_NOTICE_OPEN_BUTTON;
            this.viewAlertsButton.ToolTipText = "";
            this.viewAlertsButton.UseVisualStyleBackColor = true;
            this.viewAlertsButton.Click += new System.EventHandler(this.viewAlertsButton_Click);
            //
            // messageLabel
            //
            this.messageLabel.ApplyDialogStyle = true;
            this.messageLabel.AutoSize = true;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.messageLabel, 3);
            this.messageLabel.Location = new System.Drawing.Point(57, 0);
            this.messageLabel.Name = StringConstants.DIALOG_ALERTS_NOTICE_MESSAGE;
            this.messageLabel.Size = new System.Drawing.Size(75, 13);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = StringConstants.DIALOG_ALERTS_NOTICE_MESSAGE;
            //
            // dynamicPictureBox1
            //
            this.dynamicPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dynamicPictureBox1.AnimationInterval = 25;
            this.dynamicPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.dynamicPictureBox1.CurrentStep = 0;
            this.dynamicPictureBox1.Image = null;
            this.dynamicPictureBox1.Location = new System.Drawing.Point(3, 6);
            this.dynamicPictureBox1.Name = StringConstants.DIALOG_ALERTS_NOTICE_PICTURE;
            this.dynamicPictureBox1.PercentageFinal = 100;
            this.dynamicPictureBox1.PercentageInitial = 80;
            this.dynamicPictureBox1.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
            this.dynamicPictureBox1.Size = new System.Drawing.Size(48, 48);
            this.dynamicPictureBox1.TabIndex = 4;
            this.dynamicPictureBox1.Text = StringConstants.DIALOG_ALERTS_NOTICE_PICTURE;
            this.dynamicPictureBox1.TimeToFinishAnimation = 0.2;
            this.dynamicPictureBox1.ToolTipText = "";
            //
            // AlertsDialog
            //
            this.AcceptButton = this.viewAlertsButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(500, 132);
            this.ControlBox = false;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = StringConstants.DIALOG_ALERTS_NOTICE_FORM;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringConstants.DIALOG_ALERTS_NOTICE_FORM;
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private SmartLabel messageLabel;
        private SmartCheckBox doNotShowCheckbox;
        private SmartButton viewAlertsButton;
        private SmartButton cancelButton;
        private DynamicPictureBox dynamicPictureBox1;
    }
}
