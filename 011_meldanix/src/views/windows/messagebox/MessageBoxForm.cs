/*
 * Shows a dialog with a title, a message, an optional icon, an optional text input and a localized
 * set of buttons, and records which button closed it. The parameterized constructor picks an icon
 * for the look. It creates five buttons, each tagged with a ResultContainer holding its return
 * value, and adds the subset the option asks for. It then sizes the form, applies dialog style and
 * RTL settings, and sets the accept button. Every button click goes through ButtonClicked, which
 * copies the tag's value into returnValue and closes the form. The FormClosing handler turns a
 * still-unset value into CLOSE, and callers read GetReturnValue and GetInputValue afterwards.
 */
using System;
using System.Windows.Forms;
using meldanix.models.properties;
using meldanix.views.custom.utilities;
using meldanix.views.custom.utilities.DialogStyle;
using meldanix.views.custom.controls;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.windows.messagebox
{
    /// <summary>
    /// Represents a custom message box. All strings must be localized.
    /// </summary>
    public class MessageBoxForm : Form, IMessageBox
    {
        /// <summary>
        /// Contains the return value from message box.
        /// </summary>
        private class ResultContainer
        {
            /// <summary>
            /// Set only through the constructor and exposed read-only, so a button's result cannot
            /// change after it is tagged.
            /// </summary>
            private MELDANIXMessageBoxReturn returnValue;

            public ResultContainer(MELDANIXMessageBoxReturn returnValue)
            {
                this.returnValue = returnValue;
            }
            
            public MELDANIXMessageBoxReturn ReturnValue
            {
                get { return returnValue; }
            }
        }
        
        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private DynamicPictureBox dynamicPictureBox1;
        private SmartLabel messageLabel;
        private DoubleBufferedFlowLayoutPanel buttonsPanel;
        private TextBox inputTextBox;
        // Constains the return value.
        private MELDANIXMessageBoxReturn returnValue = MELDANIXMessageBoxReturn.NOT_SET;

        /// <summary>
        /// Constructor.
        /// </summary>
        public MessageBoxForm()
        {
            // Must run first so every control exists before the font and the other constructor
            // touch them.
            InitializeComponent();

            // Assigned after InitializeComponent, so it replaces whatever font the designer code
            // left on the form.
            this.Font = SmartFont.DefaultFont;
        }

        /// <summary>
        /// Constructor. Initilaizes the form with some paramters.
        /// </summary>
        /// <param name="title">Title of the message box.</param>
        /// <param name="message">Message to display in the message box.</param>
        /// <param name="look">Look of the message box.</param>
        /// <param name="option">Which options to display.</param>
        /// <param name="type">The display type of the message box.</param>
        public MessageBoxForm(string title, string message, MELDANIXMessageBoxLook look, MELDANIXMessageBoxOption option, MELDANIXMessageBoxType type)
            : this()
        {
            // Set the title
            Text = title;
            // Display the message
            this.messageLabel.Text = message;
            // Hide the input in case of confirm
            if (type == MELDANIXMessageBoxType.CONFIRM)
            {
                // For any type other than CONFIRM the input box stays visible and GetInputValue
                // returns what the user typed.
                this.inputTextBox.Visible = false;
            }

            // Describe each look state
            switch (look)
            {
                case MELDANIXMessageBoxLook.ERROR:
                    this.dynamicPictureBox1.Image = ImageManager.GetImage64(ImageManager.ERROR);
                    break;
                case MELDANIXMessageBoxLook.INFO:
                    this.dynamicPictureBox1.Image = ImageManager.GetImage64(ImageManager.INFO);
                    break;
                case MELDANIXMessageBoxLook.QUESTION:
                    this.dynamicPictureBox1.Image = ImageManager.GetImage64(ImageManager.QUESTION);
                    break;
                case MELDANIXMessageBoxLook.WARNING:
                    this.dynamicPictureBox1.Image = ImageManager.GetImage64(ImageManager.WARNING);
                    break;
                // PLAIN, and any look not listed, leaves Image null as the designer set it, so no
                // icon is drawn, though the picture box still takes its 64x64 cell.
                case MELDANIXMessageBoxLook.PLAIN:                    
                    break;
            }

            // Create all availible buttons
            SmartButton okbtn = new SmartButton();
            // All five buttons are built whatever the option; only those added to buttonsPanel
            // below are shown. Each Tag carries the ResultContainer that ButtonClicked unwraps.
            okbtn.AutoSize = true;
            okbtn.Text = Localization.GetString(LocalizationKeys.OK_BUTTON);
            okbtn.Tag = new ResultContainer(MELDANIXMessageBoxReturn.OK);
            okbtn.Click += new EventHandler(ButtonClicked);

            SmartButton cancelbtn = new SmartButton();
            cancelbtn.AutoSize = true;
            cancelbtn.Text = Localization.GetString(LocalizationKeys.CANCEL_BUTTON);
            cancelbtn.Tag = new ResultContainer(MELDANIXMessageBoxReturn.CANCEL);
            cancelbtn.Click += new EventHandler(ButtonClicked);

            SmartButton retrybtn = new SmartButton();
            retrybtn.AutoSize = true;
            retrybtn.Text = Localization.GetString(LocalizationKeys.RETRY_BUTTON);
            retrybtn.Tag = new ResultContainer(MELDANIXMessageBoxReturn.RETRY);
            retrybtn.Click += new EventHandler(ButtonClicked);

            SmartButton yesbtn = new SmartButton();
            yesbtn.AutoSize = true;
            yesbtn.Text = Localization.GetString(LocalizationKeys.YES_BUTTON);
            yesbtn.Tag = new ResultContainer(MELDANIXMessageBoxReturn.YES);
            yesbtn.Click += new EventHandler(ButtonClicked);

            SmartButton nobtn = new SmartButton();
            nobtn.AutoSize = true;
            nobtn.Text = Localization.GetString(LocalizationKeys.NO_BUTTON);
            nobtn.Tag = new ResultContainer(MELDANIXMessageBoxReturn.NO);
            nobtn.Click += new EventHandler(ButtonClicked);

            // buttonsPanel flows RightToLeft, so the first button added sits at the right edge.
            // For YES_NO_CANCEL that gives Yes, No, Cancel from left to right. The last one added
            // ends up leftmost and becomes AcceptButton below. An option matching no case leaves
            // the panel empty, and Controls[Count - 1] then throws.
            switch (option)
            {
                case MELDANIXMessageBoxOption.OK:
                    // Add OK button
                    this.buttonsPanel.Controls.Add(okbtn);
                    break;
                case MELDANIXMessageBoxOption.OK_CANCEL:
                    // Add OK and CANCEL
                    this.buttonsPanel.Controls.Add(cancelbtn);
                    this.buttonsPanel.Controls.Add(okbtn);
                    break;
                case MELDANIXMessageBoxOption.RETRY_CANCEL:
                    // Add RETRY and CANCEL
                    this.buttonsPanel.Controls.Add(cancelbtn);
                    this.buttonsPanel.Controls.Add(retrybtn);
                    break;
                case MELDANIXMessageBoxOption.YES_NO:
                    // Add NO and YES
                    this.buttonsPanel.Controls.Add(nobtn);
                    this.buttonsPanel.Controls.Add(yesbtn);
                    break;
                case MELDANIXMessageBoxOption.YES_NO_CANCEL:
                    // Add YES, NO and CANCEL
                    this.buttonsPanel.Controls.Add(cancelbtn);
                    this.buttonsPanel.Controls.Add(nobtn);
                    this.buttonsPanel.Controls.Add(yesbtn);
                    break;
                case MELDANIXMessageBoxOption.YES_NO_RETRY_CANCEL:
                    // Add YES, NO, RETRY and CANCEL
                    this.buttonsPanel.Controls.Add(cancelbtn);
                    this.buttonsPanel.Controls.Add(retrybtn);
                    this.buttonsPanel.Controls.Add(nobtn);
                    this.buttonsPanel.Controls.Add(yesbtn);
                    break;
            }

            // Read after the buttons are added so the form fits the message, input and buttons.
            // The table's MaximumSize caps the width at 600.
            ClientSize = this.doubleBufferedTableLayoutPanel1.PreferredSize;
            FormBorderStyle = FormBorderStyle.FixedSingle;            
            // Set the dialog style
            DialogStyleUtility.SetDialogStyleRec(this, true);
            // Center on parent
            StartPosition = FormStartPosition.CenterParent;

            // Set the correct RTL, if current language is RTL.
            this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
            // RightToLeft is only forced to Yes and otherwise keeps its current value.
            // RightToLeftLayout also mirrors the form's own layout, so the button row and icon
            // swap sides.
            this.RightToLeftLayout = Localization.IsRTLLanguage;
            // Set the default controll
            AcceptButton = (Button)buttonsPanel.Controls[buttonsPanel.Controls.Count - 1];
        }

        /// <summary>
        /// Gets the return value.
        /// </summary>
        private MELDANIXMessageBoxReturn ReturnValue
        {
            get { return returnValue; }
        }

        /// <summary>
        /// Default click function for all buttons.
        /// </summary>
        /// <param name="sender">Source object.</param>
        /// <param name="e">Event arguments.</param>
        private void ButtonClicked(object sender, EventArgs e)
        {
            // The cast assumes every control wired to this handler carries a ResultContainer in
            // Tag. The value is stored before Close so the FormClosing handler sees it set and
            // does not replace it with CLOSE.
            returnValue = ((ResultContainer)((Control)sender).Tag).ReturnValue;

            Close();
        }

        /// <summary>
        /// Gets the return value.
        /// </summary>
        /// <returns>The return value.</returns>
        public MELDANIXMessageBoxReturn GetReturnValue()
        {
            // Returns NOT_SET until the form closes. After that it holds the clicked button's
            // value, or CLOSE when the form was closed another way.
            return returnValue;
        }

        /// <summary>
        /// Gets the input value.
        /// </summary>
        /// <returns>Input text.</returns>
        public string GetInputValue()
        {
            // Also returns text when the box was hidden for CONFIRM; since the designer sets no
            // text, that is empty unless the code changes it.
            return this.inputTextBox.Text;
        }

        /// <summary>
        /// Added in case the user closes the dialog with [X].
        /// </summary>
        /// <param name="sender">Source object.</param>
        /// <param name="e">Event arguments.</param>
        private void MessageBoxForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The title-bar [X], Alt+F4 or an outside Close() leaves the value unset, so it
            // becomes CLOSE. Button clicks have already set it and pass through unchanged.
            if (returnValue == MELDANIXMessageBoxReturn.NOT_SET)
            {
                returnValue = MELDANIXMessageBoxReturn.CLOSE;
            }
        }

        /// <summary>
        /// Clean resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the two panels built with it in InitializeComponent, so disposing it
            // releases them as well.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a two-column, three-row table: icon at (0,0), message at (1,0), input at (1,1),
        /// and buttons spanning both columns in a fixed 45-pixel bottom row. The table grows and
        /// shrinks with its content up to 600 pixels wide. The FormClosing handler is also attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
            this.dynamicPictureBox1 = new DynamicPictureBox();
            this.messageLabel = new SmartLabel();
            this.buttonsPanel = new DoubleBufferedFlowLayoutPanel(this.components);
            this.inputTextBox = new TextBox();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.AutoSize = true;
            this.doubleBufferedTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.doubleBufferedTableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 2;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.dynamicPictureBox1, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.messageLabel, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.buttonsPanel, 0, 2);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.inputTextBox, 1, 1);
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.doubleBufferedTableLayoutPanel1.MaximumSize = new System.Drawing.Size(600, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 3;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(297, 155);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // dynamicPictureBox1
            // 
            this.dynamicPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dynamicPictureBox1.AnimationInterval = 25;
            this.dynamicPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.dynamicPictureBox1.CurrentStep = 0;
            this.dynamicPictureBox1.Image = null;
            this.dynamicPictureBox1.Location = new System.Drawing.Point(10, 10);
            this.dynamicPictureBox1.Margin = new System.Windows.Forms.Padding(10);
            this.dynamicPictureBox1.Name = "dynamicPictureBox1";
            this.dynamicPictureBox1.PercentageFinal = 1E+002;
            this.dynamicPictureBox1.PercentageInitial = 80;
            this.dynamicPictureBox1.PictureAlignment = PictureAlignments.TOP_RIGHT;
            this.dynamicPictureBox1.Size = new System.Drawing.Size(64, 64);
            this.dynamicPictureBox1.TabIndex = 0;
            this.dynamicPictureBox1.Text = "dynamicPictureBox1";
            this.dynamicPictureBox1.TimeToFinishAnimation = 0.2;
            this.dynamicPictureBox1.ToolTipText = "";
            // 
            // messageLabel
            // 
            this.messageLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.messageLabel.ApplyDialogStyle = true;
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new System.Drawing.Point(94, 10);
            this.messageLabel.Margin = new System.Windows.Forms.Padding(10);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(50, 13);
            this.messageLabel.TabIndex = 1;
            this.messageLabel.Text = "TextTTTTTTTTT";
            this.messageLabel.UseMnemonic = false;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.AutoSize = true;
            this.buttonsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.buttonsPanel, 2);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonsPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonsPanel.Location = new System.Drawing.Point(3, 113);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.buttonsPanel.Size = new System.Drawing.Size(291, 39);
            this.buttonsPanel.TabIndex = 2;
            // 
            // inputTextBox
            // 
            this.inputTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputTextBox.Location = new System.Drawing.Point(87, 87);
            this.inputTextBox.Name = "inputTextBox";
            this.inputTextBox.Size = new System.Drawing.Size(207, 20);
            this.inputTextBox.TabIndex = 3;
            // 
            // MessageBoxForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(297, 156);
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 1200);
            this.MinimizeBox = false;
            this.Name = "MessageBoxForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "MessageBoxForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessageBoxForm_FormClosing);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
