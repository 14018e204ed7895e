using System;
using System.Drawing;
using System.Windows.Forms;

using asapi;
using log4net;
using meldanix.models.properties;
using meldanix.models.device;
using meldanix.models.alerts;
using meldanix.models.externaltools;
using meldanix.models.script.conditionalscripts;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.views.pages.sysinfo;
using meldanix.views.custom.utilities;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.alerts
{
  /// <summary>
  /// Engine alert control
  /// </summary>
  public class EngineAlertControl : UserControl
  {
    #region Variables

    /// <summary>
    /// Engint alert log variable
    /// </summary>
    private static readonly ILog LOG = LogManager.GetLogger(typeof(EngineAlertControl));

    /// <summary>
    /// Engine alert that contains the alert device
    /// </summary>
    private EngineAlert engineAlert;

    /// <summary>
    /// The components variable
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The table layout panel 1 variable
    /// </summary>
    private DoubleBufferedTableLayoutPanel tableLayoutPanel1;

    /// <summary>
    /// The table layout panel 2 variable
    /// </summary>
    private DoubleBufferedTableLayoutPanel tableLayoutPanel2;

    /// <summary>
    /// Alert header
    /// </summary>
    private SmartLabel alertHeader;

    /// <summary>
    /// The alert icon picture box
    /// </summary>
    private PictureBox alertIcon;

    /// <summary>
    /// The alert message
    /// </summary>
    private SmartLabel alertMessage;

    /// <summary>
    /// The device information link
    /// </summary>
    private SmartLinkLabel deviceInformationLink;

    /// <summary>
    /// The device information icon
    /// </summary>
    private DynamicPictureBox deviceInformationIcon;

    #endregion

    #region Constructors

    /// <summary>
    /// Contructor responsbile for placing initializing the control
    /// and the aesthetics for each of the aesthetics.
    /// </summary>
    public EngineAlertControl()
    {
      // The styling below needs the controls created by InitializeComponent, so it must come after
      // this call.
      this.InitializeComponent();

      this.alertHeader.SmartFont = new SmartFont(SmartFontStyle.Bold);
      this.alertHeader.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
      this.alertMessage.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;

      this.deviceInformationLink.Text = Localization.GetString("DISPLAY_DEVICE_LINK");
      this.deviceInformationIcon.Image = ImageManager.GetImage16("information.png");
      // This overrides the designer's starting value of 80.
      this.deviceInformationIcon.PercentageInitial = 100.0;
    }

    /// <summary>
    /// Contructor responsbile for placing initializing the control
    /// and the aesthetics for each of the aesthetics.
    /// 
    /// Also places the device within the engine alert into each
    /// of the aesthetics.
    /// </summary>
    /// <param name="engineAlert">Engine alert that holds the device</param>
    public EngineAlertControl(EngineAlert engineAlert)
      : this()
    {
      //Keep the engine alert for the link handlers
      this.engineAlert = engineAlert;

      //Without a device only the alert message is shown
      if (engineAlert.Alert.device() == null)
      {
        // With no device, the message moves into the header and alertMessage is hidden, so the
        // text is not shown twice.
        this.alertHeader.Text = engineAlert.Alert.message();
        this.alertIcon.Image = ImageManager.GetImage48("General-Failure.png");

        this.alertMessage.Visible = false;
        this.deviceInformationLink.Visible = false;
        this.deviceInformationIcon.Visible = false;
      }
      else
      {
        this.alertHeader.Text = engineAlert.Alert.device().name();
        this.alertIcon.Image = ImageManager.GetImage48(engineAlert.Alert.device().deviceType().iconName());
        this.alertMessage.Text = engineAlert.Alert.message();
        // The link shows only when the filter helper allows this device. It stays hidden in the
        // no-device branch.
        this.deviceInformationLink.Visible = new DevicePropFilterHelper(engineAlert.Alert.device()).DisplayDevice();
      }

      //Create each of the tips
      foreach (Tip eaTip in engineAlert.Tips)
      {
        //Check for an appropriate tip types and execute a cooresponding method to run with
        //the tip
        if (eaTip.type().operatorEquals(TipType.APP_LAUNCHER_TIP()))
        {
          string putInLocal = eaTip.text();
          // The tip's extended_text() is read when the tip is clicked, not when it is added here.
          AddTip(putInLocal, ImageManager.GetImage32("assistant.png"), (object o, EventArgs e) => this.appLaunchLink(eaTip.extended_text()));
        }
        else if (eaTip.type().operatorEquals(TipType.DEV_PROP_PAGE_LAUNCHER_TIP()))
        {
          string putInLocal = eaTip.text();
          AddTip(putInLocal, ImageManager.GetImage32("documentation.png"), (object o, EventArgs e) => this.devPropLink(eaTip.extended_text()));
        }
      }

      //If the device is not null AND the user can run tests on devices
      if (engineAlert.Alert.device() != null && DeviceUtility.CanRunTests(engineAlert.Alert.device()))
      {
        //The device from the engine alert.
        Device device = engineAlert.Alert.device();

        //Configure a script that runs every test of the device
        Script scriptToRun = new asapi.Script();

        // The device keeps the test position, so the loop runs from firstTest until nextTest
        // returns null. A device with no tests gives an empty script, and the tip is still added.
        for (Test test = device.firstTest(); test != null; test = device.nextTest())
        {          
          TestRunSpec spec = new asapi.TestRunSpec(device, test);
          scriptToRun.append(spec);
        }
        // The script is labelled with the device name.
        scriptToRun.setDescription(device.name());
        
        // This may return null. runScriptLink then falls back to the script built above.
        ScriptSpecification scriptSpec = ScriptSpecificationCache.Instance.GetSpecificationByDevice(device);

        //Add the tip that runs the script
        AddTip(Localization.GetString("IMPORT_EAC_RUN_TESTS_ON_THIS_DEVICE"), ImageManager.GetImage32("tests.png"), (object o, EventArgs e) => this.runScriptLink(scriptToRun, scriptSpec));
      }
    }

    #endregion

    #region Add Tip

    /// <summary>
    /// Method that creates the tip and adds it as a new row of the
    /// main table layout.
    /// </summary>
    /// <param name="Title">Title of the tip when it is launched</param>
    /// <param name="icon">Icon associated with the new tip</param>
    /// <param name="Action">Action corresponding to a new action</param>
    private void AddTip(string Title, Image icon, EventHandler Action)
    {
      //Create the components of the tip
      DoubleBufferedTableLayoutPanel tblTip = new DoubleBufferedTableLayoutPanel();
      DynamicPictureBox picTipIcon = new DynamicPictureBox();
      SmartLinkLabel lblTip = new SmartLinkLabel();

      tblTip.Anchor = AnchorStyles.None;
      tblTip.ColumnCount = 2;
      tblTip.ColumnStyles.Add(new ColumnStyle());
      tblTip.ColumnStyles.Add(new ColumnStyle());
      tblTip.Controls.Add(picTipIcon, 0, 0);
      tblTip.Controls.Add(lblTip, 1, 0);
      tblTip.RowCount = 1;
      tblTip.RowStyles.Add(new RowStyle());
      tblTip.Size = new Size(250, 45);
      picTipIcon.Anchor = AnchorStyles.None;
      picTipIcon.Cursor = Cursors.Hand;
      picTipIcon.Size = new Size(32, 32);
      lblTip.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
      lblTip.AutoSize = false;
      lblTip.AutoSizeVertical = true;
      lblTip.Text = Title;
      picTipIcon.Image = icon;
      // The same handler is attached to the icon and the label, so clicking either one runs the
      // tip. It uses Click rather than LinkClicked.
      picTipIcon.Click += Action;
      lblTip.Click += Action;
      lblTip.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
      lblTip.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;

      //Add the new actionable tip to the current tip
      this.tableLayoutPanel1.Controls.Add(tblTip, 0, this.tableLayoutPanel1.RowCount++);
      // The add above placed the tip at the old RowCount and then raised it. For example, the
      // first tip lands in row 2 after the header and message, and RowCount becomes 3. This keeps
      // one row style per row.
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
    }

    /// <summary>
    /// Method responsible for launching the external application
    /// </summary>
    /// <param name="ToolString">The application name to launch</param>
    private void appLaunchLink(string ToolString)
    {
      // The tool string is logged before the external tool action runs.
      LOG.Info("Launch Alert Link Clicked: " + ToolString);

      MainController.Instance.ActionManager.Execute(new RunExternalToolAction(ToolString));
    }

    /// <summary>
    /// Method responsible for launching the Device Manager and
    /// running a command instantly.
    /// </summary>
    /// <param name="ToolString"></param>
    private void devPropLink(string ToolString)
    {
      // The tool string is passed unchanged to the device manager action.
      LOG.Info("Launch Device Manager Link Clicked: " + ToolString);

      MainController.Instance.ActionManager.Execute(ExternalToolsUtility.ALERT_DEVICE_MANAGER(ToolString));
    }

    /// <summary>
    /// Method responsbile for executing a script on a device
    /// </summary>
    /// <param name="scriptToRun"></param>
    private void runScriptLink(Script scriptToRun, ScriptSpecification scriptSpec)
    {
      // A cached specification takes priority over the built script. If both are null, the click
      // does nothing.
      if (scriptSpec != null)
      {
        // The confirmation page gets the alert's device together with whichever script source was
        // chosen.
        MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(scriptSpec, this.engineAlert.Alert.device(), null));
      }
      else if (scriptToRun != null)
      {
        MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(scriptToRun, this.engineAlert.Alert.device(), null));
      }
    }
    #endregion
    
    #region Device OverView

    /// <summary>
    /// Link to display the device information dialog
    /// </summary>
    /// <param name="sender">Sender of the event</param>
    /// <param name="e">Arguements as a result of the event</param>
    private void deviceInformationLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // The link is hidden when the alert has no device, so this handler runs only for alerts that
      // carry one. Only the EngineAlert constructor sets engineAlert.
      new DeviceInfoDialog(this.engineAlert.Alert.device()).ShowDialog();
    }

    #endregion

    #region disUseVariables

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components holds only the designer panels. Tip controls added at run time are children of
      // tableLayoutPanel1 and are disposed through base.Dispose.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
      this.tableLayoutPanel2 = new DoubleBufferedTableLayoutPanel(this.components);
      this.alertHeader = new SmartLabel();
      this.alertIcon = new PictureBox();
      this.deviceInformationLink = new SmartLinkLabel();
      this.alertMessage = new SmartLabel();
      this.deviceInformationIcon = new DynamicPictureBox();
      this.tableLayoutPanel1.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alertIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.alertMessage, 0, 1);
      this.tableLayoutPanel1.Dock = DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "EAtableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(445, 115);
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.AutoSize = true;
      this.tableLayoutPanel2.ColumnCount = 3;
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel2.Controls.Add(this.alertHeader, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.alertIcon, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.deviceInformationLink, 2, 1);
      this.tableLayoutPanel2.Controls.Add(this.deviceInformationIcon, 1, 1);
      this.tableLayoutPanel2.Dock = DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutPanel2.Name = "EAtableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 2;
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel2.Size = new System.Drawing.Size(439, 54);
      this.tableLayoutPanel2.TabIndex = 2;
      // 
      // alertHeader
      // 
      this.alertHeader.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
      this.alertHeader.ApplyDialogStyle = true;
      this.alertHeader.AutoSizeVertical = true;
      this.tableLayoutPanel2.SetColumnSpan(this.alertHeader, 2);
      this.alertHeader.Location = new System.Drawing.Point(57, 9);
      this.alertHeader.Name = "EAalertHeader";
      this.alertHeader.Size = new System.Drawing.Size(379, 13);
      this.alertHeader.TabIndex = 1;
      this.alertHeader.Text = "Alert Title";
      // 
      // alertIcon
      // 
      this.alertIcon.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
      this.alertIcon.Location = new System.Drawing.Point(3, 3);
      this.alertIcon.Name = "EAalertIcon";
      this.tableLayoutPanel2.SetRowSpan(this.alertIcon, 2);
      this.alertIcon.Size = new System.Drawing.Size(48, 48);
      this.alertIcon.TabIndex = 0;
      this.alertIcon.TabStop = false;
      // 
      // deviceInformationLink
      // 
      this.deviceInformationLink.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
      this.deviceInformationLink.ApplyDialogStyle = true;
      this.deviceInformationLink.AutoSizeVertical = true;
      this.deviceInformationLink.LinkBehavior = LinkBehavior.HoverUnderline;
      this.deviceInformationLink.Location = new System.Drawing.Point(79, 36);
      this.deviceInformationLink.Name = "EAdeviceInformationLink";
      this.deviceInformationLink.Size = new System.Drawing.Size(357, 13);
      this.deviceInformationLink.TabIndex = 2;
      this.deviceInformationLink.TabStop = true;
      this.deviceInformationLink.Text = "Device Overview";
      this.deviceInformationLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.deviceInformationLink_LinkClicked);
      // 
      // alertMessage
      // 
      this.alertMessage.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                  | AnchorStyles.Right))));
      this.alertMessage.ApplyDialogStyle = true;
      this.alertMessage.AutoSizeVertical = true;
      this.alertMessage.Location = new System.Drawing.Point(3, 63);
      this.alertMessage.Margin = new Padding(3);
      this.alertMessage.Name = "EAalertMessage";
      this.alertMessage.Size = new System.Drawing.Size(439, 13);
      this.alertMessage.TabIndex = 1;
      this.alertMessage.Text = "Alert Message";
      // 
      // deviceInformationIcon
      // 
      this.deviceInformationIcon.AnimationInterval = 25;
      this.deviceInformationIcon.BackColor = Color.Transparent;
      this.deviceInformationIcon.CurrentStep = 0;
      this.deviceInformationIcon.Image = null;
      this.deviceInformationIcon.Location = new System.Drawing.Point(57, 35);
      this.deviceInformationIcon.Name = "EAdeviceInformationIcon";
      this.deviceInformationIcon.PercentageFinal = 100;
      this.deviceInformationIcon.PercentageInitial = 80;
      this.deviceInformationIcon.PictureAlignment = PictureAlignments.TOP_RIGHT;
      this.deviceInformationIcon.Size = new System.Drawing.Size(16, 16);
      this.deviceInformationIcon.TabIndex = 3;
      this.deviceInformationIcon.Text = "deviceInformationIcon";
      this.deviceInformationIcon.TimeToFinishAnimation = 0.2D;
      this.deviceInformationIcon.ToolTipText = "";
      //
      //EngineAlertControl
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.AutoSize = true;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "EngineAlertControl";
      this.Size = new System.Drawing.Size(445, 115);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.alertIcon)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #endregion
  }
}
