/*
 * Builds a Windows Forms tile for one device, with its icon, name, description and links to run
 * tests, show device information and possibly open a troubleshooter. Both device constructors
 * store the device and a script of its tests, look up a cached script specification for it,
 * localize link text and then call InitControl. InitControl fills the labels, picks the icon and
 * disables the run link for a device that cannot run tests. Clicking the icon or the run link goes
 * through GoToScriptConfirmationPage, which passes the specification on when one exists and the
 * plain script when not.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using log4net;

using asapi;
using meldanix.views.custom.utilities;
using meldanix.models.properties;
using meldanix.models.device;
using meldanix.models.script.conditionalscripts;

namespace meldanix.views.pages.device
{
	/// <summary>
	/// Summary description for DeviceControl.
	/// </summary>
	public class DeviceControl : System.Windows.Forms.UserControl, IDevicePageControl
	{
		private Device device;
		private ScriptSpecification scriptSpec;
		/// <summary>
		/// Only when true does InitControl look for a troubleshooter. While false, the troubleshoot
		/// link's Tag stays null and the link is hidden.
		/// </summary>
		private bool allowTroubleshoot = false;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private string iconName = null;
		/// <summary>
		/// Used by GoToScriptConfirmationPage only when scriptSpec is null. The parameterless
		/// constructor leaves it null.
		/// </summary>
		private asapi.Script scriptToRun = null;

		private static readonly ILog LOG = LogManager.GetLogger(typeof(DeviceControl));


		public DeviceControl()
		{
			InitializeComponent();
			// The designer code sets no font on deviceType, so bold is applied here after
			// InitializeComponent.
			deviceType.SmartFont = new SmartFont(SmartFontStyle.Bold);
		}

		public DeviceControl(DeviceNode nodeElement)
			: this()
		{
			this.device = nodeElement.device();
			// The script comes from the node viewed as an ICategoryNode, not from the device.
			this.scriptToRun = ((ICategoryNode)nodeElement).script();
			scriptToRun.setDescription(device.name());
			this.device.property("");

			// This must run before InitControl, because NonFunctionalDevice overwrites
			// runTestLink.Text with the device status. The reverse order would hide that status.
			LocalizeStrings();

			this.scriptSpec = ScriptSpecificationCache.Instance.GetSpecificationByDevice(device);

			InitControl();
		}

		public DeviceControl(asapi.Device device)
			: this()
		{
			this.device = device;

			Script script = new Script();
			// The device walks its own test list. The loop ends when nextTest returns null, and
			// each test is appended in order as a TestRunSpec. A device with no tests gives an
			// empty script.
			for(Test test = device.firstTest(); test != null; test = device.nextTest())
			{
				TestRunSpec trs = new TestRunSpec(device, test);
				script.append(trs);
			}
			this.scriptToRun = script;
			scriptToRun.setDescription(device.name());

			// Do we have a script specification document specific to this device type?
			this.scriptSpec = ScriptSpecificationCache.Instance.GetSpecificationByDevice(device);

			LocalizeStrings();

			InitControl();
		}

		private void LocalizeStrings()
		{
			runTestLink.Text = Localization.GetString("productname");
			deviceInformationLink.Text = Localization.GetString("device_info");
		}

		private void InitControl()
		{
			// Skips the separate background erase to reduce flicker.
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			this.Name = device.name();
			deviceName.Text = device.name();
			deviceType.Text = device.description();

			// The icon name is resolved first so the default-printer case can swap it before the
			// image loads.
			this.iconName = CheckIconNameForDefaultPrinter(device);
			categoryImage.Image = ImageManager.GetImage48(iconName);

			//Is this a non functional device?
			if(!DeviceUtility.CanRunTests(this.device))
			{
				// Only the run link is disabled here. The icon keeps its Click handler, which is
				// why GoToScriptConfirmationPage checks again.
				NonFunctionalDevice(device);
			}

			//Filter the list of installed(and ready for testing) devices
			deviceInformationLink.Visible = new DevicePropFilterHelper(this.device).DisplayDevice();

			if(this.allowTroubleshoot)
			{
				//Find matching troubleshooter for this device.
				troubleshootLink.Tag = new DeviceTroubleshooterHelper().DisplayTroubleshooter(this.device);
			}

			// The click handler casts the Tag to string, so the link is shown only when a
			// troubleshooter was found.
			troubleshootLink.Visible = (troubleshootLink.Tag != null);
		}

		private void NonFunctionalDevice(Device d)
		{
			categoryImage.Cursor = System.Windows.Forms.Cursors.No;

			runTestLink.SmartFont = (new SmartFont(SmartFontStyle.Bold));
			runTestLink.Cursor = System.Windows.Forms.Cursors.No;
			runTestLink.Enabled = (false);
			runTestLink.DisabledLinkColor = (System.Drawing.Color.Red);
			runTestLink.Text = DeviceUtility.DeviceStatus(d);
		}

		private void GoToScriptConfirmationPage()
		{
			// The icon click still reaches this method for a non-functional device, so the check
			// is repeated here.
			if(!DeviceUtility.CanRunTests(this.device))
			{
				return;
			}

			// A device-type specification takes priority over the full list of the device's tests.
			if(scriptSpec != null)
			{
				// we have a spec for this device type
				controllers.MainController.Instance.ActionManager.Execute(
					new controllers.actions.pagenav.ShowScriptConfirmationPage(scriptSpec, device, null));
			} 
			else
			{
				// no script spec, so run normal full device diagnostic.
				controllers.MainController.Instance.ActionManager.Execute(
					new controllers.actions.pagenav.ShowScriptConfirmationPage(this.scriptToRun, device, null));
			}
		}

		private void runTestLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GoToScriptConfirmationPage();
		}

		private void deviceInformationLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			views.pages.sysinfo.DeviceInfoDialog di = new views.pages.sysinfo.DeviceInfoDialog(device);
			di.ShowDialog();
		}

		private void categoryImage_Click(object sender, System.EventArgs e)
		{
			GoToScriptConfirmationPage();
		}

		private void DeviceControl_MouseEnter(object sender, System.EventArgs e)
		{
			categoryImage.StartGrow();
		}

		private void DeviceControl_MouseLeave(object sender, System.EventArgs e)
		{
			categoryImage.StartShrink();
		}

		/// <summary>
		/// Returns the capability's icon name. A printer whose default-printer property exists and
		/// reads true gets the default-printer icon instead. A missing or false property keeps the
		/// printer icon.
		/// </summary>
		private string CheckIconNameForDefaultPrinter(Device device)
		{
			DeviceCapability deviceCapability = device.deviceType();
			string icon = deviceCapability.iconName();
			if (device.deviceType().operatorEquals(DeviceCapability.Printer()))
			{
				DeviceProperty prop = device.property("that-s-the-default-printer");
				if (prop != null && prop.value().toBool())
				{
					icon = DeviceCapability.DefaultPrinter().iconName();
				}
			}

			return icon;
		}

		private void troubleshootLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// This guards against clicks while the link is hidden, when the Tag may be null.
			if (troubleshootLink.Visible)
			{
				controllers.MainController.Instance.ActionManager.Execute(
					new controllers.actions.utility.RunExternalToolAction((string)troubleshootLink.Tag));
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Lays out one column of six rows: icon, run link, info link, type, name, and a
		/// troubleshoot row fixed at 20 pixels. The icon and the two upper links share the
		/// grow/shrink hover handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel2 = new views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.deviceType = new views.custom.controls.SmartLabel();
			this.runTestLink = new views.custom.controls.SmartLinkLabel();
			this.deviceInformationLink = new views.custom.controls.SmartLinkLabel();
			this.deviceName = new views.custom.controls.SmartLabel();
			this.categoryImage = new views.custom.controls.DynamicPictureBox();
			this.troubleshootLink = new views.custom.controls.SmartLinkLabel();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();

			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.deviceType, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.runTestLink, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.deviceInformationLink, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.deviceName, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.categoryImage, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.troubleshootLink, 0, 5);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "string-constant-57";
			this.tableLayoutPanel2.RowCount = 6;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(131, 142);
			this.tableLayoutPanel2.TabIndex = 4;
			// 
			// deviceType
			// 
			this.deviceType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.deviceType.ApplyDialogStyle = true;
			this.deviceType.AutoSizeVertical = true;
			this.deviceType.Location = new System.Drawing.Point(3, 96);
			this.deviceType.Name = "string-identifier-150";
			this.deviceType.Size = new System.Drawing.Size(125, 13);
			this.deviceType.TabIndex = 1;
			this.deviceType.Text = "string-identifier-150";
			// 
			// runTestLink
			// 
			this.runTestLink.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.runTestLink.ApplyDialogStyle = true;
			this.runTestLink.AutoSizeVertical = true;
			this.runTestLink.DisabledLinkColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(150)))), ((System.Int32)(((System.Byte)(149)))), ((System.Int32)(((System.Byte)(144)))));
			this.runTestLink.ForeColor = System.Drawing.SystemColors.ControlText;
			this.runTestLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.runTestLink.Location = new System.Drawing.Point(3, 70);
			this.runTestLink.Name = "string-identifier-167";
			this.runTestLink.Size = new System.Drawing.Size(125, 13);
			this.runTestLink.TabIndex = 3;
			this.runTestLink.TabStop = true;
			this.runTestLink.Text = "string-constant-4";
			this.runTestLink.MouseLeave += new System.EventHandler(this.DeviceControl_MouseLeave);
			this.runTestLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runTestLink_LinkClicked);
			this.runTestLink.MouseEnter += new System.EventHandler(this.DeviceControl_MouseEnter);
			// 
			// deviceInformationLink
			// 
			this.deviceInformationLink.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.deviceInformationLink.ApplyDialogStyle = true;
			this.deviceInformationLink.AutoSizeVertical = true;
			this.deviceInformationLink.DisabledLinkColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(150)))), ((System.Int32)(((System.Byte)(149)))), ((System.Int32)(((System.Byte)(144)))));
			this.deviceInformationLink.ForeColor = System.Drawing.SystemColors.ControlText;
			this.deviceInformationLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.deviceInformationLink.Location = new System.Drawing.Point(3, 83);
			this.deviceInformationLink.Name = "string-constant-76";
			this.deviceInformationLink.Size = new System.Drawing.Size(125, 13);
			this.deviceInformationLink.TabIndex = 4;
			this.deviceInformationLink.TabStop = true;
			this.deviceInformationLink.Text = "string-constant-4";
			this.deviceInformationLink.MouseLeave += new System.EventHandler(this.DeviceControl_MouseLeave);
			this.deviceInformationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.deviceInformationLink_LinkClicked);
			this.deviceInformationLink.MouseEnter += new System.EventHandler(this.DeviceControl_MouseEnter);
			// 
			// deviceName
			// 
			this.deviceName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.deviceName.ApplyDialogStyle = true;
			this.deviceName.AutoSizeVertical = true;
			this.deviceName.Location = new System.Drawing.Point(3, 109);
			this.deviceName.Name = "string-identifier-35";
			this.deviceName.Size = new System.Drawing.Size(125, 13);
			this.deviceName.TabIndex = 2;
			this.deviceName.Text = "string-identifier-35";
			// 
			// categoryImage
			// 
			this.categoryImage.AnimationInterval = 25;
			this.categoryImage.BackColor = System.Drawing.Color.Transparent;
			this.categoryImage.CurrentStep = 0;
			this.categoryImage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.categoryImage.Image = null;
			this.categoryImage.Location = new System.Drawing.Point(3, 3);
			this.categoryImage.Name = "string-constant-56";
			this.categoryImage.PercentageFinal = 100;
			this.categoryImage.PercentageInitial = 80;
			this.categoryImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.BOTTOM_LEFT;
			this.categoryImage.Size = new System.Drawing.Size(64, 64);
			this.categoryImage.TabIndex = 5;
			this.categoryImage.Text = "string-constant-3";
			this.categoryImage.TimeToFinishAnimation = 0.2D;
			this.categoryImage.ToolTipText = "";
			this.categoryImage.MouseLeave += new System.EventHandler(this.DeviceControl_MouseLeave);
			this.categoryImage.Click += new System.EventHandler(this.categoryImage_Click);
			this.categoryImage.MouseEnter += new System.EventHandler(this.DeviceControl_MouseEnter);
			// 
			// troubleshootLink
			// 
			this.troubleshootLink.ApplyDialogStyle = true;
			this.troubleshootLink.AutoSize = true;
			this.troubleshootLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.troubleshootLink.Location = new System.Drawing.Point(3, 122);
			this.troubleshootLink.Name = "string-constant-113";
			this.troubleshootLink.Size = new System.Drawing.Size(69, 13);
			this.troubleshootLink.TabIndex = 6;
			this.troubleshootLink.TabStop = true;
			this.troubleshootLink.Text = "string-constant-1";
			this.troubleshootLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.troubleshootLink_LinkClicked);
			// 
			// DeviceControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.Controls.Add(this.tableLayoutPanel2);
			this.Name = "string-identifier-100";
			this.Size = new System.Drawing.Size(131, 142);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region IDevicePageControl Members

		/// <summary>
		/// Explicit interface member that returns the control's Name, which InitControl sets to the
		/// device name.
		/// </summary>
		string IDevicePageControl.Name
		{
			get
			{
				return this.Name;
			}
		}

		#endregion

		private meldanix.views.custom.controls.SmartLabel deviceType;
		private meldanix.views.custom.controls.SmartLabel deviceName;

		private meldanix.views.custom.controls.SmartLinkLabel runTestLink;
		private meldanix.views.custom.controls.SmartLinkLabel deviceInformationLink;

		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel tableLayoutPanel2;
		private meldanix.views.custom.controls.DynamicPictureBox categoryImage;
		private meldanix.views.custom.controls.SmartLinkLabel troubleshootLink;
	}
}
