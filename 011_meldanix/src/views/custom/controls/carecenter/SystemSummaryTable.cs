/*
 * Builds a one-row Windows Forms strip of label/value pairs for product, serial number, BIOS
 * version and warranty, plus a link label. The constructor creates the designer controls, fills
 * each value cell from a device property through GetProperty, sets fonts and optionally pads the
 * table. When the host-name property is missing from the system device, GetProperty logs it and
 * registers an observer. Once that property is added, the observer queues the warranty lookup
 * again and watches the new property, so any change or removal queues it once more. The Show*
 * properties hide or show whole label/value groups.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using meldanix.controllers;
using meldanix.models.properties;
using meldanix.models.scriptlet.observers;
using meldanix.views.custom.utilities;

using log4net;
using asapi;

using meldanix.views.custom.controls.carecenter;
using meldanix.models.scriptlet.observers.detail;

namespace meldanix.views.custom.controls.carecenter
{
    public class SystemSummaryTable : UserControl
    {
        /// <summary>
        /// Holds the observer that waits for the host-name property to be added; it is replaced
        /// each time GetProperty reaches the missing-host-name case.
        /// </summary>
        private MissingPropertyObserver observerA;
        /// <summary>
        /// Assigned inside observerA's callback, so it is overwritten each time an added property
        /// is reported.
        /// </summary>
        private meldanix.models.scriptlet.observers.PropertyObserver observerB;
        private static ILog LOG = LogManager.GetLogger(typeof(SystemSummaryTable));

        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private meldanix.views.custom.controls.SmartLabel productLabel;
        private meldanix.views.custom.controls.SmartLabel productValue;
        private meldanix.views.custom.controls.SmartLabel serialLabel;
        private meldanix.views.custom.controls.SmartLabel serialValue;
        private meldanix.views.custom.controls.SmartLabel biosLabel;
        private meldanix.views.custom.controls.SmartLabel biosValue;
        private meldanix.views.custom.controls.SmartLabel warrantyLabel;
        private meldanix.views.custom.controls.SmartLabel warrantyValue;
        private meldanix.views.custom.controls.SmartLinkLabel warrantyUpgrade;

        public SystemSummaryTable()
        {
            // Must run first, because every later step dereferences the labels and the panel it
            // creates.
            InitializeComponent();

            // Fill in the table cells
            this.InitializeSummaryBox();

            // Initialize combined fonts
            productValue.SmartFont = serialValue.SmartFont = biosValue.SmartFont = warrantyValue.SmartFont = warrantyUpgrade.SmartFont = new SmartFont(SmartFontSize.Small_2);
            // Labels and values share the Small_2 size; only the labels are bold.
            productLabel.SmartFont = serialLabel.SmartFont = biosLabel.SmartFont = warrantyLabel.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);

            // Runs after InitializeComponent because it sets the padding of the panel created
            // there.
            this.PadTable();
        }

        // Allow greater control over table width and cell padding in order to match dialog x padding
        private void PadTable()
        {
            // Adds 12 pixels on the left only; when the setting is false the designer's padding is
            // kept.
            if (AppSetting.SYSTEM_SUMMARY_STYLE_ADDPADDING.BoolValue)
                this.doubleBufferedTableLayoutPanel1.Padding = new Padding(12, 0, 0, 0);
        }

        //
        // public
        //

        public bool ShowProduct
        {
            set { this.productLabel.Visible = this.productValue.Visible = value; }
            // Control.Visible also reads false while the control or any parent is hidden, so this
            // can return false right after being set to true, before the control is shown.
            get { return this.productLabel.Visible && this.productValue.Visible; }
        }

        public bool ShowSerial
        {
            set { this.serialLabel.Visible = this.serialValue.Visible = value; }
            get { return this.serialLabel.Visible && this.serialValue.Visible; }
        }

        public bool ShowBios
        {
            set { this.biosLabel.Visible = this.biosValue.Visible = value; }
            get { return this.biosLabel.Visible && this.biosValue.Visible; }
        }

        public bool ShowWarranty
        {
            set { this.warrantyLabel.Visible = this.warrantyValue.Visible = this.warrantyUpgrade.Visible = value; }
            // The warranty group also covers the upgrade link, so all three controls must be
            // visible for this to return true.
            get { return this.warrantyLabel.Visible && this.warrantyValue.Visible && this.warrantyUpgrade.Visible; }
        }

        //
        // private
        //

        private void InitializeSummaryBox()
        {
            // The product cell is filled from the system device's HOST_NAME_S property.
            string hostModelName;
            string hostSerialNumber;
            string hostBIOSVersion;
            // Default table cell values
            hostModelName = GetProperty(DeviceCapability.System(), SystemProperty.HOST_NAME_S);

            // A missing serial property just yields an empty string; only the host-name key
            // registers an observer.
            hostSerialNumber = GetProperty(DeviceCapability.System(), SystemProperty.HOST_UNIQUEID_S);

            // BIOS comes from the hardware capability under a literal key; if that property is
            // missing, nothing is logged and no observer is registered.
            hostBIOSVersion = GetProperty(DeviceCapability.Hardware(), "bios_version_s");

            // Transparent background
            this.BackColor = Color.Transparent;

            // Initialize colors
            Color summaryColor = AppSetting.COLOR_SYSTEM_SUMMARY.ColorValue;

            // Cell text and colors; the upgrade link stays empty for now
            this.productLabel.Text = Localization.GetString(IGlobalLocale.TAG_SUMMARY_PRODUCT);
            // Every label and value uses the one configured summary color.
            this.productLabel.ForeColor = summaryColor;
            this.productValue.Text = hostModelName;
            this.productValue.ForeColor = summaryColor;
            this.serialLabel.Text = Localization.GetString(IGlobalLocale.TAG_SUMMARY_SERIAL);
            this.serialLabel.ForeColor = summaryColor;
            this.serialValue.Text = hostSerialNumber;
            this.serialValue.ForeColor = summaryColor;
            this.biosLabel.Text = Localization.GetString(IGlobalLocale.TAG_SUMMARY_BIOS);
            this.biosLabel.ForeColor = summaryColor;
            this.biosValue.Text = hostBIOSVersion;
            this.biosValue.ForeColor = summaryColor;
            this.warrantyLabel.Text = Localization.GetString(IGlobalLocale.TAG_SUMMARY_WARRANTY);
            this.warrantyLabel.ForeColor = summaryColor;
            // The warranty value starts as the localized loading text rather than a device
            // property.
            this.warrantyValue.Text = Localization.GetString(IGlobalLocale.TAG_SUMMARY_LOADING);
            this.warrantyValue.ForeColor = summaryColor;
            this.warrantyUpgrade.Text = "";
            this.warrantyUpgrade.ForeColor = summaryColor;

            // Called last, after every cell already has its initial text.
            this.GetWarrantyInfo();
        }

        private void GetWarrantyInfo()
        {
            // Hands the method to MainController's asynchronous queue instead of calling it
            // directly; the observer callbacks in GetProperty also come here, so each added,
            // changed or removed host-name property queues another run.
            MainController.Instance.QueueAsynchronousProcess(this.GetWarrantyInfoInMainThread);
        }

        private void GetWarrantyInfoInMainThread()
        {
            // Get warranty information
        }

        //
        // event handlers
        //

        private void UpdateWarrantyEvent(object sender, EventArgs e)
        {
            String url = (String)StaticResource.RESOURCE_UPGRADE_LINK;
            Process.Start(url);
        }

        /// <summary>
        /// Returns an empty string when the device or the property is absent, e.g. a system with no
        /// HOST_NAME_S leaves the product cell blank.
        /// </summary>
        private String GetProperty(DeviceCapability dc, String propKey)
        {
            String propValue = "";
            // Only the first device for the capability is consulted; any others are ignored.
            Device de = asapicsharp.firstDevice(dc);
            if (de != null)
            {
                DeviceProperty p = de.property(propKey);
                if (p != null)
                {
                    // The property value is turned into text with its own toString, with no
                    // formatting applied.
                    propValue = p.value().toString();
                }
                else
                {
                    // Only a missing host name is logged and observed; other missing keys fall
                    // through and return an empty string.
                    if (propKey == SystemProperty.HOST_NAME_S)
                    {
                        // The message is built from the device, the capability and the key.
                        LOG.Error(StaticResource.ERROR_GET_SYSTEM_PROPERTY_MISSING_PREFIX + de.toString() + StaticResource.ERROR_GET_SYSTEM_PROPERTY_MISSING_MIDDLE + dc.toString() + StaticResource.ERROR_GET_SYSTEM_PROPERTY_MISSING_SUFFIX + propKey);
                        observerA = new MissingPropertyObserver(de);
                        // The delegate is attached before the observer is registered for property
                        // addition just below, so the callback is already in place when a
                        // notification arrives.
                        observerA.AddDelegate(delegate(Device device, DeviceProperty property)
                        {
                            // On addition, the warranty lookup is queued again before the new
                            // property is watched.
                            GetWarrantyInfo();

                            // Watch the added property for changes and removal
                            observerB = new meldanix.models.scriptlet.observers.PropertyObserver(device, property,
                                new PropertyChangedDelegate(delegate(Device changedDevice, DeviceProperty changedProperty)
                                {
                                    GetWarrantyInfo();
                                }),
                                new PropertyRemovedDelegate(delegate(Device removedDevice, DeviceProperty removedProperty)
                                {
                                    GetWarrantyInfo();
                                }));
                            // The change and removal observer is registered on the added property
                            // itself.
                            property.registerObserver((asapi.PropertyObserver)observerB);
                        });

                        // Register for property addition
                        asapicsharp.registerPropertyObserver(de, StaticResource.OBJECT_ASAPI_90_SETTING, propKey, (asapi.PropertyObserver)this.observerA);
                    }
                }
            }
            else
            {
                // With no device for the capability, the capability and key are logged and an
                // empty string is returned.
                LOG.Error(StaticResource.ERROR_GET_SYSTEM_PROPERTY_PREFIX + dc.toString() + StaticResource.ERROR_GET_SYSTEM_PROPERTY_SUFFIX + propKey);
            }
            return propValue;
        }

        //
        // Clean up any resources being used.
        //
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the child controls are
            // released by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal releases the panel and its labels, which were added to this control's
            // Controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.productLabel = new meldanix.views.custom.controls.SmartLabel();
            this.productValue = new meldanix.views.custom.controls.SmartLabel();
            this.serialLabel = new meldanix.views.custom.controls.SmartLabel();
            this.serialValue = new meldanix.views.custom.controls.SmartLabel();
            this.biosLabel = new meldanix.views.custom.controls.SmartLabel();
            this.biosValue = new meldanix.views.custom.controls.SmartLabel();
            this.warrantyLabel = new meldanix.views.custom.controls.SmartLabel();
            this.warrantyValue = new meldanix.views.custom.controls.SmartLabel();
            this.warrantyUpgrade = new meldanix.views.custom.controls.SmartLinkLabel();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 9;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.productLabel, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.productValue, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.serialLabel, 2, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.serialValue, 3, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.biosLabel, 4, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.biosValue, 5, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.warrantyLabel, 6, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.warrantyValue, 7, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.warrantyUpgrade, 8, 0);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 1;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(813, 30);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // productLabel
            // 
            this.productLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.productLabel.ApplyDialogStyle = true;
            this.productLabel.AutoSize = true;
            this.productLabel.Location = new System.Drawing.Point(0, 8);
            this.productLabel.Margin = new System.Windows.Forms.Padding(0);
            this.productLabel.Name = "productLabel";
            this.productLabel.Size = new System.Drawing.Size(69, 13);
            this.productLabel.TabIndex = 0;
            this.productLabel.Text = "productLabel";
            // 
            // productValue
            // 
            this.productValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.productValue.ApplyDialogStyle = true;
            this.productValue.AutoSize = true;
            this.productValue.Location = new System.Drawing.Point(69, 8);
            this.productValue.Margin = new System.Windows.Forms.Padding(0);
            this.productValue.Name = "productValue";
            this.productValue.Size = new System.Drawing.Size(70, 13);
            this.productValue.TabIndex = 0;
            this.productValue.Text = "productValue";
            // 
            // serialLabel
            // 
            this.serialLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.serialLabel.ApplyDialogStyle = true;
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new System.Drawing.Point(149, 8);
            this.serialLabel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(57, 13);
            this.serialLabel.TabIndex = 0;
            this.serialLabel.Text = "serialLabel";
            // 
            // serialValue
            // 
            this.serialValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.serialValue.ApplyDialogStyle = true;
            this.serialValue.AutoSize = true;
            this.serialValue.Location = new System.Drawing.Point(206, 8);
            this.serialValue.Margin = new System.Windows.Forms.Padding(0);
            this.serialValue.Name = "serialValue";
            this.serialValue.Size = new System.Drawing.Size(58, 13);
            this.serialValue.TabIndex = 0;
            this.serialValue.Text = "serialValue";
            // 
            // biosLabel
            // 
            this.biosLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.biosLabel.ApplyDialogStyle = true;
            this.biosLabel.AutoSize = true;
            this.biosLabel.Location = new System.Drawing.Point(274, 8);
            this.biosLabel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.biosLabel.Name = "biosLabel";
            this.biosLabel.Size = new System.Drawing.Size(52, 13);
            this.biosLabel.TabIndex = 0;
            this.biosLabel.Text = "biosLabel";
            // 
            // biosValue
            // 
            this.biosValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.biosValue.ApplyDialogStyle = true;
            this.biosValue.AutoSize = true;
            this.biosValue.Location = new System.Drawing.Point(326, 8);
            this.biosValue.Margin = new System.Windows.Forms.Padding(0);
            this.biosValue.Name = "biosValue";
            this.biosValue.Size = new System.Drawing.Size(53, 13);
            this.biosValue.TabIndex = 0;
            this.biosValue.Text = "biosValue";
            // 
            // warrantyLabel
            // 
            this.warrantyLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.warrantyLabel.ApplyDialogStyle = true;
            this.warrantyLabel.AutoSize = true;
            this.warrantyLabel.Location = new System.Drawing.Point(389, 8);
            this.warrantyLabel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.warrantyLabel.Name = "warrantyLabel";
            this.warrantyLabel.Size = new System.Drawing.Size(73, 13);
            this.warrantyLabel.TabIndex = 0;
            this.warrantyLabel.Text = "warrantyLabel";
            // 
            // warrantyValue
            // 
            this.warrantyValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.warrantyValue.ApplyDialogStyle = true;
            this.warrantyValue.AutoSize = true;
            this.warrantyValue.Location = new System.Drawing.Point(462, 8);
            this.warrantyValue.Margin = new System.Windows.Forms.Padding(0);
            this.warrantyValue.Name = "warrantyValue";
            this.warrantyValue.Size = new System.Drawing.Size(74, 13);
            this.warrantyValue.TabIndex = 0;
            this.warrantyValue.Text = "warrantyValue";
            // 
            // warrantyUpgrade
            // 
            this.warrantyUpgrade.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.warrantyUpgrade.ApplyDialogStyle = true;
            this.warrantyUpgrade.AutoSize = true;
            this.warrantyUpgrade.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.warrantyUpgrade.Location = new System.Drawing.Point(536, 8);
            this.warrantyUpgrade.Margin = new System.Windows.Forms.Padding(0);
            this.warrantyUpgrade.Name = "warrantyUpgrade";
            this.warrantyUpgrade.Size = new System.Drawing.Size(88, 13);
            this.warrantyUpgrade.TabIndex = 1;
            this.warrantyUpgrade.TabStop = true;
            this.warrantyUpgrade.Text = "warrantyUpgrade";
            // 
            // SystemSummaryTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name = "SystemSummaryTable";
            this.Size = new System.Drawing.Size(813, 30);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
