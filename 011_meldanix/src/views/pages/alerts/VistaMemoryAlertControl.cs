/*
 * Shows a memory diagnostic alert as a panel with a dated header, a memory icon and a link that
 * opens a script running page. The alert constructor fills the header, then
 * hasAndGetDeviceAndScript looks for a matching device and script and stores them in the device
 * and script fields. The Click handler on both the link label and its image passes those two
 * fields to ShowScriptRunningPage. When the lookup fails, the link is disabled and its image
 * hidden instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using asapi;
using log4net;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.models.alerts;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using Label=meldanix.views.custom.controls.SmartLabel;
using System.Drawing;
using System.Collections;

namespace meldanix.views.pages.alerts {
    using DateTime = System.DateTime;

  public class VistaMemoryAlertControl : UserControl {

    private VistaMemoryAlert vistaMemoryAlert;

    private Device device;
    private Script script;

    /// <summary>
    /// Builds the designer layout and applies the body colors and bold header font; the alert
    /// constructor chains here so these are set before any text is filled in.
    /// </summary>
    public VistaMemoryAlertControl() {

      InitializeComponent();

      alertHeader.SmartFont = new SmartFont(SmartFontStyle.Bold);
      alertHeader.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
      alertMessage.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;  
      alertLinkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
      alertLinkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
    }


    public VistaMemoryAlertControl(VistaMemoryAlert vistaMemoryAlert) : this() {

      this.vistaMemoryAlert = vistaMemoryAlert;

      // The event's date parts become a DateTime so the header can show them as a long date
      // string.
      DateTime dt = getDateTimeFromEventDateTime(vistaMemoryAlert.MemoryDiagnosticEvent.dateTime());

      alertHeader.Text = string.Format(Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bfc()), dt.ToLongDateString());

      alertIcon.Image = ImageManager.GetImage48(DeviceCapability.Memory().iconName());

      // alertMessage is given no text here, so it stays hidden in both branches below.
      alertMessage.Visible = false;



      if (hasAndGetDeviceAndScript()) {

        alertLinkLabel.Text = Localization.GetString(meldanix.apps.diskutilityapp.bs.bci());
        alertLinkImage.Image = ImageManager.GetImage32(DeviceCapability.Memory().iconName());
      
      } else {

        // Disabling the label and hiding the image keeps alertLinkLabel_Click from running while
        // script and device were never set.
        alertLinkImage.Visible = false;
        alertLinkLabel.Enabled = false;
        alertLinkLabel.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bbx());
      }




    }

    /// <summary>
    /// Returns true only when the event's device type is memory, a device maps to scripts, and one
    /// script's first test run spec shares a trigger code with the alert; on true, the device and
    /// script fields are set.
    /// </summary>
    private bool hasAndGetDeviceAndScript() {

      if (!vistaMemoryAlert.MemoryDiagnosticEvent.deviceType().operatorEquals(DeviceCapability.Memory())) {

        return false;
      }


      // The list feeds the script lookup; the DeviceDictionary maps the key it returns back to a
      // Device.
      List<Device> deviceList = new List<Device>();

      DeviceDictionary deviceDictionary = new DeviceDictionary();

      DeviceEnumerator deviceEnum = new DeviceEnumerator(vistaMemoryAlert.MemoryDiagnosticEvent.deviceType());

      while (deviceEnum.hasNext()) {

        Device device = deviceEnum.next();

        deviceList.Add(device);

        deviceDictionary.Add(device);

      }


      Hashtable deviceScriptDictionary = MainController.Instance.getVendorAssociationManager().getDevicesScripts(deviceList, ActType.Alert);


      if (deviceScriptDictionary != null && deviceScriptDictionary.Count > 0) {

        // Only the first key is examined; the Values entry at index 0 below pairs with it because
        // a Hashtable enumerates Keys and Values in the same order.
        string iDevice = (string)new ArrayList(deviceScriptDictionary.Keys).ToArray().GetValue(0);

        if (deviceDictionary.ContainsKey(iDevice)) {

          this.device = (Device)deviceDictionary[iDevice];

          List<TriggerCode> alertTCList = vistaMemoryAlert.MemoryDiagnosticEvent.alertTriggerCodes();

          foreach (string iScript in (ArrayList)new ArrayList(deviceScriptDictionary.Values).ToArray().GetValue(0)) {

            Script script = new Script(vistaMemoryAlert.MemoryDiagnosticEvent.getScriptPath(iScript));

            if (script == null || script.testRunSpecCount() < 1) {
              continue;
            }

            // Only the first test run spec's trigger codes are compared; scripts without specs or
            // codes are skipped.
            List<TriggerCode> triggerCodes1 = script.TestRunSpecList[0].getTriggerCodes();

            if (triggerCodes1 == null || triggerCodes1.Count == 0) {
              continue;
            }

            bool valFound = false;

            foreach (TriggerCode code in triggerCodes1) {

              if (alertTCList.Contains(code)) {

                valFound = true;
                break;

              }

            }

            // The first script sharing any code wins. E.g. alert codes {A, B}, scripts X {C} and Y
            // {B, D}: X is skipped, Y is chosen.
            if (valFound) {

              this.script = script;
              return true;
            }
          }

        }

      }



      return false;
    }

    private void alertLinkLabel_Click(object sender, EventArgs e) {

      MainController.Instance.ActionManager.Execute(new ShowScriptRunningPage(new UIScriptContainer(this.script, this.device, (CategoryNode)null)));

    }

    #region Date/Time Helper Method

    /// <summary>
    /// DateTime's constructor throws ArgumentOutOfRangeException if any part is out of range, such
    /// as month 13.
    /// </summary>
    private DateTime getDateTimeFromEventDateTime(EventDateTime edt) {

      return new DateTime(

              (int)edt.year(),
              (int)edt.month(),
              (int)edt.day(),
              (int)edt.hour(),
              (int)edt.minute(),
              (int)edt.second()

          );
    }

    #endregion

    #region Logger

    private static ILog LOG = LogManager.GetLogger(typeof(VistaMemoryAlertControl));

    #endregion

    #region UI Element Constructors

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {

      if (disposing && (components != null)) {

        components.Dispose();

      }

      base.Dispose(disposing);

    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {

      this.tableLayoutPanel1 = new DoubleBufferedTableLayoutPanel();
      this.tableLayoutPanel2 = new DoubleBufferedTableLayoutPanel();
      this.alertHeader = new Label();
      this.alertIcon = new System.Windows.Forms.PictureBox();
      this.alertMessage = new Label();
      this.alertLinkLayoutPanel = new DoubleBufferedTableLayoutPanel();
      this.alertLinkImage = new System.Windows.Forms.PictureBox();
      this.alertLinkLabel = new meldanix.views.custom.controls.SmartLinkLabel();
      this.tableLayoutPanel1.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alertIcon)).BeginInit();
      this.alertLinkLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alertLinkImage)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.alertMessage, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.alertLinkLayoutPanel, 0, 2);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(425, 125);
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.AutoSize = true;
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel2.Controls.Add(this.alertHeader, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.alertIcon, 0, 0);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(419, 54);
      this.tableLayoutPanel2.TabIndex = 2;
      // 
      // alertHeader
      // 
      this.alertHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.alertHeader.AutoSizeVertical = true;
      this.alertHeader.Location = new System.Drawing.Point(57, 20);
      this.alertHeader.Name = "alertHeader";
      this.alertHeader.Size = new System.Drawing.Size(359, 13);
      this.alertHeader.TabIndex = 1;
      this.alertHeader.Text = "alertHeader";
      this.alertHeader.ToolTipText = "";
      // 
      // alertIcon
      // 
      this.alertIcon.Location = new System.Drawing.Point(3, 3);
      this.alertIcon.Name = "alertIcon";
      this.alertIcon.Size = new System.Drawing.Size(48, 48);
      this.alertIcon.TabIndex = 0;
      this.alertIcon.TabStop = false;
      // 
      // alertMessage
      // 
      this.alertMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.alertMessage.AutoSizeVertical = true;
      this.alertMessage.Location = new System.Drawing.Point(3, 63);
      this.alertMessage.Margin = new System.Windows.Forms.Padding(3);
      this.alertMessage.Name = "alertMessage";
      this.alertMessage.Size = new System.Drawing.Size(419, 13);
      this.alertMessage.TabIndex = 1;
      this.alertMessage.Text = "alertMessage";
      this.alertMessage.ToolTipText = "";
      // 
      // alertLinkLayoutPanel
      // 
      this.alertLinkLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.alertLinkLayoutPanel.AutoSize = true;
      this.alertLinkLayoutPanel.ColumnCount = 2;
      this.alertLinkLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.alertLinkLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.alertLinkLayoutPanel.Controls.Add(this.alertLinkImage, 0, 0);
      this.alertLinkLayoutPanel.Controls.Add(this.alertLinkLabel, 1, 0);
      this.alertLinkLayoutPanel.Location = new System.Drawing.Point(154, 83);
      this.alertLinkLayoutPanel.Name = "alertLinkLayoutPanel";
      this.alertLinkLayoutPanel.RowCount = 1;
      this.alertLinkLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.alertLinkLayoutPanel.Size = new System.Drawing.Size(117, 38);
      this.alertLinkLayoutPanel.TabIndex = 3;
      // 
      // alertLinkImage
      // 
      this.alertLinkImage.Cursor = System.Windows.Forms.Cursors.Hand;
      this.alertLinkImage.Location = new System.Drawing.Point(3, 3);
      this.alertLinkImage.Name = "alertLinkImage";
      this.alertLinkImage.Size = new System.Drawing.Size(32, 32);
      this.alertLinkImage.TabIndex = 0;
      this.alertLinkImage.TabStop = false;
      this.alertLinkImage.Click += new System.EventHandler(this.alertLinkLabel_Click);
      // 
      // alertLinkLabel
      // 
      this.alertLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.alertLinkLabel.AutoSize = true;
      this.alertLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.alertLinkLabel.Location = new System.Drawing.Point(41, 12);
      this.alertLinkLabel.Name = "alertLinkLabel";
      this.alertLinkLabel.Size = new System.Drawing.Size(73, 13);
      this.alertLinkLabel.TabIndex = 1;
      this.alertLinkLabel.TabStop = true;
      this.alertLinkLabel.Text = "alertLinkLabel";
      this.alertLinkLabel.ToolTipText = "";
      this.alertLinkLabel.Click += new System.EventHandler(this.alertLinkLabel_Click);
      // 
      // VistaMemoryAlertControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoSize = true;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "VistaMemoryAlertControl";
      this.Size = new System.Drawing.Size(425, 125);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.alertIcon)).EndInit();
      this.alertLinkLayoutPanel.ResumeLayout(false);
      this.alertLinkLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alertLinkImage)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private DoubleBufferedTableLayoutPanel tableLayoutPanel1;
    private DoubleBufferedTableLayoutPanel tableLayoutPanel2;
    private Label alertHeader;
    private System.Windows.Forms.PictureBox alertIcon;
    private Label alertMessage;
    private DoubleBufferedTableLayoutPanel alertLinkLayoutPanel;
    private System.Windows.Forms.PictureBox alertLinkImage;
    private SmartLinkLabel alertLinkLabel;

    #endregion


  }
}
