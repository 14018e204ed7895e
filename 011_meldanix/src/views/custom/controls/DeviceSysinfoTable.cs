using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using meldanix.views.custom.utilities;

namespace meldanix.views.custom.controls {
    /// <summary>
    /// A custom control that uses a DoubleBufferedTableLayoutPanel to display sysinfo-based data
    /// with an icon.
    /// </summary>
    public class DeviceSysinfoTable : DoubleBufferedTableLayoutPanel, custom.utilities.DialogStyle.IDialogStyleSupported {
        #region private variables

        private Color oddColor;
        /// <summary>
        /// False matches DefaultValue(false), so the constructor loads the non-dialog row color.
        /// </summary>
        private bool dialogStyle = false;
        private bool boldKeys = false;

        #endregion

        #region constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="deviceName">The device name for the control's header</param>
        /// <param name="iconName">The icon name for the control header's icon</param>
        public DeviceSysinfoTable(string deviceName, string iconName) {
            // Must run first, because DeviceName and Icon below write into sectionHeader and
            // iconPicture, which are created here.
            InitializeComponent();

            // WinForms double buffering only takes effect together with UserPaint and
            // AllPaintingInWmPaint, so these flags are set as a group to cut flicker when many
            // shaded rows repaint.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            //set header info
            this.DeviceName = deviceName;
            // The 48 px image matches the 48x48 iconPicture in the header.
            this.Icon = meldanix.models.properties.ImageManager.GetImage48(iconName);

            //default the odd color to what is in the preferences
            oddColor = models.properties.AppSetting.COLOR_TESTROW_BACKCOLOR.ColorValue;
            sectionHeader.SmartFont = new SmartFont(SmartFontSize.Header_3, SmartFontStyle.Bold);
        }

        /// <summary>
        /// Parameterless constructor must exist for designer to work
        /// </summary>
        public DeviceSysinfoTable() : this(meldanix.localization.Support.PROCESSING_ERROR,
                                           meldanix.localization.Support.RED_X) {
        }
        #endregion

        #region public methods

        /// <summary>
        /// The device name shown in the control's header.
        /// </summary>
        public string DeviceName {
            get { return sectionHeader.Text; }
            set { sectionHeader.Text = value; }
        }

        public Image Icon {
            get { return iconPicture.Image; }
            set { iconPicture.Image = value; }
        }

        /// <summary>
        /// Add a row for the specified property.
        /// </summary>
        /// <param name="key">The property's name</param>
        /// <param name="value">The property's value</param>
        public void AddProperty(string key, string value, int indentLevel) {
            //the properties are static, so it's okay to do stuff here
            propertyTable.RowCount = propertyTable.RowCount + 1;
            
            // A new row always goes at the index equal to the old RowCount. The designer starts
            // RowCount at 1, so the first added row lands at index 1.
            int newRow = propertyTable.RowCount;

            SmartLabel label = new SmartLabel();
            // Each indent level adds 10 px of left margin. Level 2 gives 3 + 20 = 23 px.
            label.Margin = new Padding(3 + ((indentLevel) * 10), 3, 3, 3);

            label.Text = key;
            // The marker is added only when there is a value, so key-only rows show no marker. A
            // null value is not equal to "", so it still gets the marker.
            if (value != "") {
                label.Text = label.Text + meldanix.localization.Support.ATTR_MARKER;
            }
            label.AutoSize = false;
            label.AutoSizeVertical = true;
            label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label.SmartFont = new SmartFont(SmartFontStyle.Bold);
            label.BackColor = Color.Transparent;

            this.propertyTable.Controls.Add(label, 0, newRow - 1);

            SmartLabel label2 = new SmartLabel();
            label2.AutoSizeVertical = true;
            label2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label2.Text = value;
            label2.AutoSize = false;
            label2.BackColor = Color.Transparent;

            this.propertyTable.Controls.Add(label2, 1, newRow - 1);
        }

        /// <summary>
        /// Add a row for the specified device
        /// </summary>
        /// <param name="deviceName">The device's name</param>
        /// <param name="icon">The device's icon</param>
        public void AddDevice(string deviceName, Image icon, int indentLevel) {
            DoubleBufferedTableLayoutPanel panel = new DoubleBufferedTableLayoutPanel();
            panel.BackColor = Color.Transparent;
            panel.AutoSize = true;
            panel.RowCount = 1;
            panel.RowStyles.Clear();
            panel.RowStyles.Add(new RowStyle());
            
            //these stuff are on panel-level, not on property table     
            panel.ColumnCount = 2;
            panel.ColumnStyles.Clear();
            panel.ColumnStyles.Add(new ColumnStyle());
            panel.ColumnStyles.Add(new ColumnStyle());

            PictureBox deviceIcon = new PictureBox();
            deviceIcon.Image = icon;
            deviceIcon.SizeMode = PictureBoxSizeMode.Zoom;
            // Zoom scales any icon size down to 16x16 and keeps its aspect ratio.
            deviceIcon.Size = new Size(16, 16);

            SmartLabel label = new SmartLabel();
            label.AutoSize = true;
            label.Text = deviceName;
            label.SmartFont = new SmartFont(SmartFontStyle.Bold);

            panel.Controls.Add(deviceIcon, 0, 0);
            panel.Controls.Add(label, 1, 0);

            // The post-increment places the panel at the old RowCount, then grows the table, the
            // same index rule that AddProperty follows.
            this.propertyTable.Controls.Add(panel, 0, this.propertyTable.RowCount++);
        }

        /// <summary>
        /// Paint odd rows with as light gray background
        /// </summary>
        private void propertyTable_CellPaint(object sender, TableLayoutCellPaintEventArgs e) {
            // Only odd row indexes are filled. Even rows stay transparent and show the control's
            // own background.
            if (e.Row % 2 == 1) {
                System.Drawing.Brush brush = new SolidBrush(oddColor);
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }
        }

        #region IDialogStyleSupported Members

        private bool applyDialogStyle = true;

        [Browsable(true)]
        [Category("Appearance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public bool DialogStyle {
            get {
                return dialogStyle;
            }
            set {
                // If the value is the same, do nothing.
                if (dialogStyle != value) {
                    // Change the state
                    dialogStyle = value;
                    // Dialog mode turns key bolding off, and normal mode turns it back on.
                    this.BoldKeys = !value;
                    // Reset the odd row color
                    if (dialogStyle == true) {
                        // If the setting cannot be read, the previous oddColor stays. The new
                        // color appears only the next time propertyTable paints.
                        try { oddColor = models.properties.AppSetting.COLOR_TESTROW_DIALOG_BACKCOLOR.ColorValue; }
                        catch { }
                    } else {
                        try { oddColor = models.properties.AppSetting.COLOR_TESTROW_BACKCOLOR.ColorValue; }
                        catch { }
                    }
                }
            }
        }

        public bool ApplyDialogStyleToChildren {
            // Always true, so dialog style is always passed on to child controls.
            get { return true; }
        }

        public bool ApplyDialogStyle {
            get {
                return applyDialogStyle;
            }
            set {
                applyDialogStyle = value;
            }
        }

        #endregion

        #region used by output cmdlet


        /// <summary>
        /// Called when a fragment of TaskOutput for the Section field is found (at the highest indent level).
        /// </summary>
        /// <param name="deviceName">The device's name</param>
        /// <param name="deviceGuid">The device's guid</param>
        /// <param name="icon">The device's icon</param>
        public bool OnDevice(string deviceName, string deviceGuid, Image icon) {
            indentLevel += 1;

            // indentLevel starts at -1, so the first OnDevice raises it to 0 and fills the header
            // instead of adding a row. Deeper devices become rows.
            if (indentLevel > 0) {
                this.AddDevice(deviceName, icon, indentLevel);
            } else {
                DeviceName = deviceName;
                Icon = icon;
            }

            return true;
        }

        /// <summary>
        /// Called when a fragment of TaskOutput for a VERSIONS control is found.
        /// This basically throws an exception for this output type, since it's too 
        /// complex to dump out properly. I just use a description field with the 
        /// versions section as the value if output to a detail view in the form
        /// of a DAT file.
        /// </summary>
        public void AddVersion() {
            // This always throws, so callers must not send VERSIONS output to this table.
            throw new ApplicationException(meldanix.localization.Strings.VersionsNotImplException);
        }

        /// <summary>
        /// Called when the </DEVICE> exit tag is found in TaskOutput.
        /// </summary>
        public bool OnExitDevice() {
            // This undoes the increment from the matching OnDevice.
            indentLevel -= 1;

            return true;
        }

        /// <summary>
        /// Called when a PROPERTY fragment of TaskOutput is found.
        /// </summary>
        public bool OnProperty(string key, string value) {
            // This must be paired with OnExitProperty, like OnDevice with OnExitDevice, or every
            // later row is indented one step too far.
            indentLevel += 1;
            this.AddProperty(key, value, indentLevel);

            return true;
        }

        /// <summary>
        /// Called when the </PROPERTY> exit tag is found in TaskOutput.
        /// </summary>
        public bool OnExitProperty() {
            indentLevel -= 1;

            return true;
        }

        #endregion

        public bool BoldKeys {
            get { return boldKeys; }
            set { boldKeys = value; }
        }

        #endregion

        #region private components

        private SmartLabel sectionHeader;
        private DoubleBufferedTableLayoutPanel propertyTable;
        private DoubleBufferedTableLayoutPanel headertable;
        private PictureBox iconPicture;
        private int indentLevel = -1;

        private IContainer components;

        #endregion

        #region InitializeComponent

        /// <summary> 
        /// This method was auto-generated by WinForms doing its magic. Do not
        /// edit this method.
        /// </summary>
        private void InitializeComponent() {
            this.sectionHeader = new meldanix.views.custom.controls.SmartLabel();
            this.propertyTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
            this.headertable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
            this.iconPicture = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.headertable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture)).BeginInit();
            this.sectionHeader.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sectionHeader.AutoSize = true;
            this.sectionHeader.Location = new System.Drawing.Point(57, 17);
            this.sectionHeader.Name = "sectionHeader";
            this.sectionHeader.Size = new System.Drawing.Size(126, 20);
            this.sectionHeader.TabIndex = 0;
            this.sectionHeader.Text = "sectionHeader";
            this.propertyTable.AutoSize = true;
            this.propertyTable.ColumnCount = 2;
            this.propertyTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.propertyTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.propertyTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyTable.Location = new System.Drawing.Point(0, 54);
            this.propertyTable.Margin = new System.Windows.Forms.Padding(0);
            this.propertyTable.Name = "propertyTable";
            this.propertyTable.RowCount = 1;
            this.propertyTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.propertyTable.Size = new System.Drawing.Size(669, 1);
            this.propertyTable.TabIndex = 0;
            this.propertyTable.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.propertyTable_CellPaint);
            this.headertable.AutoSize = true;
            this.headertable.ColumnCount = 2;
            this.headertable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headertable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headertable.Controls.Add(this.sectionHeader, 1, 0);
            this.headertable.Controls.Add(this.iconPicture, 0, 0);
            this.headertable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headertable.Location = new System.Drawing.Point(0, 0);
            this.headertable.Margin = new System.Windows.Forms.Padding(0);
            this.headertable.Name = "headertable";
            this.headertable.RowCount = 2;
            this.headertable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.headertable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.headertable.Size = new System.Drawing.Size(669, 54);
            this.headertable.TabIndex = 1;
            this.iconPicture.Location = new System.Drawing.Point(3, 3);
            this.iconPicture.Name = "iconPicture";
            this.iconPicture.Size = new System.Drawing.Size(48, 48);
            this.iconPicture.TabIndex = 1;
            this.iconPicture.TabStop = false;
            this.AutoSize = true;
            this.ColumnCount = 1;
            this.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Controls.Add(this.headertable, 0, 0);
            this.Controls.Add(this.propertyTable, 0, 1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DeviceSysinfoTable";
            this.RowCount = 2;
            this.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ResumeLayout(false);
            this.PerformLayout();
            this.headertable.ResumeLayout(false);
            this.headertable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture)).EndInit();
        }
        #endregion

        /// <summary>
        /// While the table layout is being modified, you can call this (and make sure to call the matching resume)
        /// to suspend the control layout. This will drastically improve performance on table layouts with many columns
        /// or derive controls like this device info table.
        /// </summary>
        public void SuspendPropertyTableLayout() {
            // Every call needs a matching ResumePropertyTableLayout, or propertyTable stops laying
            // out new rows.
            propertyTable.SuspendLayout();
        }

        public void ResumePropertyTableLayout() {
            propertyTable.ResumeLayout();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
