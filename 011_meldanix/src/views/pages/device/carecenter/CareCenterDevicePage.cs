using System;
using System.Diagnostics;
using System.Windows.Forms;
using asapi;
using meldanix.models.device;
using meldanix.models.properties;
using meldanix.models.script.conditionalscripts;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.custom.utilities;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.views.pages.advancedtools;
using meldanix.views.pages.sysinfo;

namespace meldanix.views.pages.device.carecenter
{
  /// <summary>
  /// No header or any icons on this page, because it's the Care Center - a bit more simple in every
  /// way.
  /// </summary>
  public partial class CareCenterDevicePage : CareCenterPage
  {
    private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(CareCenterDevicePage));

    private bool allowTroubleshoot = false;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// This is the content page for the device capabilities, within the Care Center. Each device has a
    /// corresponding titled MultiColorCompositePanel and each panel has a single row table layout as its
    /// contents.
    /// </summary>
    /// <param name="cap">DeviceCapability</param>
    public CareCenterDevicePage(asapi.DeviceCapability cap)
    {
      this.InitializeComponent();
      // InitializeComponent must run first so ContentPanel exists before the breadcrumb and device
      // panel are added to it.
      CareCenterPage.AddContentsToMainPanel(new ATBreadCrumbControl(), this.CCDevicePage(cap), this.ContentPanel);
    }

    public CareCenterDevicePage(asapi.CategoryNode category)
    {
      this.InitializeComponent();
      CareCenterPage.AddContentsToMainPanel(new ATBreadCrumbControl(), this.CCDevicePage(category), this.ContentPanel);
    }

    /* Device Capability Content Template */
    private MultiColorCompositePanel CCDevicePage(DeviceCapability dc)
    {
      MultiColorCompositePanel mcCCPanel = new MultiColorCompositePanel();
      mcCCPanel.Dock = DockStyle.Fill;

      mcCCPanel.Header.BrushType = CurvedContainerPanel.BRUSH_TYPE.DEFAULT;
      mcCCPanel.Header.BackgroundColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;

      mcCCPanel.Header.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
      // A zero-width left bar leaves the colored side strip out of this page.
      mcCCPanel.LeftBar.Width = 0;
      mcCCPanel.Padding = new Padding(3, 3, 13, 3);

      SmartLabel title = new SmartLabel();
      title.Antialiased = true;
      title.AutoSize = true;

      title.BackColor = System.Drawing.Color.Transparent;
      title.Padding = new Padding(17, 1, 0, 0);

      title.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontFamily.Title);
      title.Text = dc.localizedDescription();

      mcCCPanel.Header.Controls.Add(title);
      mcCCPanel.Body.Controls.Add(this.DeviceTable(dc));

      return mcCCPanel;
    }

    /* Category Content Template */
    private MultiColorCompositePanel CCDevicePage(CategoryNode cn)
    {
      MultiColorCompositePanel mcCCPanel = new MultiColorCompositePanel();
      mcCCPanel.Dock = DockStyle.Fill;

      mcCCPanel.Header.BrushType = CurvedContainerPanel.BRUSH_TYPE.DEFAULT;
      mcCCPanel.Header.BackgroundColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;

      mcCCPanel.Header.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
      mcCCPanel.LeftBar.Width = 0;
      mcCCPanel.Padding = new Padding(3, 3, 13, 3);

      SmartLabel title = new SmartLabel();
      title.Antialiased = true;
      title.AutoSize = true;

      title.BackColor = System.Drawing.Color.Transparent;
      title.Padding = new Padding(17, 1, 0, 0);

      title.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontFamily.Title);
      title.Text = cn.title();

      mcCCPanel.Header.Controls.Add(title);
      mcCCPanel.Body.Controls.Add(this.DeviceTable(cn));

      return mcCCPanel;
    }

    /// <summary>
    /// DeviceTable gets the containing table layout panel. Call this method and then add the devices
    /// with the appropriate title text, device images, device tests, and more.
    /// 
    /// This table is customized to an inner 2 column table on the contents panel.
    /// </summary>
    /// <returns>DoubleBufferedTableLayoutPanel</returns>
    private DoubleBufferedTableLayoutPanel DeviceTable(asapi.DeviceCapability deviceCapability)
    {
      /* Main table panel for the contents panel. */
      DoubleBufferedTableLayoutPanel tlp = new DoubleBufferedTableLayoutPanel();
      tlp.AutoScroll = true;
      tlp.ColumnCount = 2;
      tlp.ColumnStyles.Add(new ColumnStyle());
      tlp.ColumnStyles.Add(new ColumnStyle());
      tlp.Dock = DockStyle.Fill; // fills up the content panel.
      tlp.RowCount = 0;

      // Layout stays suspended while the rows are added, so the table lays itself out once rather
      // than after every control.
      tlp.SuspendLayout();
      /* Iterates through all the system connected devices. */
      for (uint i = 0; i < asapi.asapicsharp.deviceCount(); i++)
      {
        /* Retrieve the device by index in the list of devices. */
        Device d = asapi.asapicsharp.deviceByIndex(i);

        /* Difficult to follow what's happening here.
         * If the capability is shared by the device added to the Device Table, add the device on the
         * table with the applicable links.
         */
        if (d.capabilities().isCapable(deviceCapability))
        {
          // Devices that share the capability but fail this check get no row at all.
          if (DeviceUtility.DisplayDevice(d))
          {
            /* Fancy way of setting eventHandler to null if shouldn't show this capability. */
            System.Windows.Forms.LinkLabelLinkClickedEventHandler deviceInformation = null;
            DevicePropFilterHelper propHelper = new DevicePropFilterHelper(d);
            // When the filter hides the device, deviceInformation stays null and the Device Info
            // link is left out.
            if (propHelper.DisplayDevice())
              deviceInformation =
                  new System.Windows.Forms.LinkLabelLinkClickedEventHandler((object sender, LinkLabelLinkClickedEventArgs e) =>
                  {
                    // d is declared inside the loop body, so each lambda captures its own device,
                    // not the last one.
                    new DeviceInfoDialog(d).ShowDialog();
                  });

            System.Windows.Forms.LinkLabelLinkClickedEventHandler troubleshoot = null;

            /* Should be null if we don't want to show. */
            string troubleShooter = null;
            // A troubleshooter is looked up only when this flag is true. A null result leaves the
            // Troubleshoot link out.
            if (this.allowTroubleshoot)
            {
              /* Have to check if device has external tool anyway for truly safe
               * trouble shooters. */
              troubleShooter = new DeviceTroubleshooterHelper().DisplayTroubleshooter(d);
            }

            /* If we're supposed to show it, show it. */
            if (troubleShooter != null)
            {
              troubleshoot = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                  (object sender, LinkLabelLinkClickedEventArgs e) =>
                  {
                    MainController.Instance.ActionManager.Execute(
                        new meldanix.controllers.actions.utility.RunExternalToolAction(troubleShooter));
                  });
            }

            /* Dispaly devices whose images we've added support and have test views waiting for
             * them.*/
            if (DeviceUtility.CanRunTests(d))
            {
              // Testable devices show the OK status as a Run Test link that opens the confirmation
              // page. The row title is "description" + DASH + "name".
              this.AddDeviceToTable(tlp, DeviceUtility.GetDeviceImage(d, d.deviceType().iconName()), d.description() + Constants.SPACE_DASH_SPACE + d.name(),
                  Localization.GetString(Localization.DEVICE_STATUS_OK),
                  new System.Windows.Forms.LinkLabelLinkClickedEventHandler((object sender, LinkLabelLinkClickedEventArgs e) =>
                  {
                    this.GoToConfirmationPage(d);
                  }),
                  deviceInformation, troubleshoot);
            }
            /* Dispaly devices whose images we have not added support for yet and have no test views waiting for
             * them. */
            else
            {
              // Other devices show their current status as plain text, with no run-test handler.
              this.AddDeviceToTable(tlp, DeviceUtility.GetDeviceImage(d, d.deviceType().iconName()), d.description() + Constants.SPACE_DASH_SPACE + d.name(),
                  DeviceUtility.DeviceStatus(d), null, deviceInformation, troubleshoot);
            }
          }
        } /* End of devices that share this device capability. */
      }
      tlp.ResumeLayout();

      return tlp;
    }

    /// <summary>
    /// Adds the device on the next row.
    /// </summary>
    /// <param name="tlp">DoubleBufferedTableLayoutPanel</param>
    /// <param name="icon">Image</param>
    /// <param name="title">string</param>
    private void AddDeviceToTable(DoubleBufferedTableLayoutPanel tlp, System.Drawing.Image icon, string title, string runTestText,
        System.Windows.Forms.LinkLabelLinkClickedEventHandler runTest,
        System.Windows.Forms.LinkLabelLinkClickedEventHandler deviceInformation,
        System.Windows.Forms.LinkLabelLinkClickedEventHandler troubleshoot)
    {
      /* Container for the icon.
       * MiddleRight alignment from the DynamicPictureBox will ensure the icon is centered
       * across the anchored spread of the two rows for the Grow and Shrink actions
       * on the run test and device info text.
       */
      DynamicPictureBox dpb = new DynamicPictureBox();
      dpb.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
      dpb.Image = icon;
      dpb.Margin = new Padding(10, 3, 10, 3);
      dpb.PercentageInitial = 100;
      dpb.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
      dpb.TabStop = false;
      dpb.Size = new System.Drawing.Size(48, 48);

      /* Device Name */
      SmartLabel l = new SmartLabel();
      l.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
      l.Antialiased = true;
      l.SmartFont = new SmartFont(SmartFontSize.Header_3, SmartFontFamily.Title);
      l.Text = title;
      l.TitleStyle = true;

      /* Device Links. */
      SmartLinkLabel slLinks = new SmartLinkLabel();
      slLinks.AutoSizeVertical = true;
      slLinks.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
      slLinks.SmartFont = new SmartFont(SmartFontSize.Small_1);

      /* Dpb Controls. */
      dpb.MouseEnter += ((object sender, EventArgs e) =>
      {
        dpb.StartGrow();
      });
      slLinks.MouseEnter += ((object sender, EventArgs e) =>
      {
        dpb.StartGrow();
      });
      dpb.MouseLeave += ((object sender, EventArgs e) =>
      {
        dpb.StartShrink();
      });
      slLinks.MouseLeave += ((object sender, EventArgs e) =>
      {
        dpb.StartShrink();
      });
      // Only devices with a run-test handler get a hand cursor and a clickable icon.
      if (runTest != null)
      {
        /* Set cursor icon. */
        dpb.Cursor = Cursors.Hand;
        dpb.Click += ((object sender, EventArgs e) =>
        {
          // Clicking the icon runs the same handler as the Run Test link, but with null event
          // args. Any runTest handler must therefore not depend on e.
          runTest((object)dpb, null);
        });
      }

      /* A link label that has Run Test / Device Info / Troubleshoot */
      add_slLinks(slLinks, runTestText, runTest, deviceInformation, troubleshoot);
      // Each device takes two rows. The icon spans both rows in column 0, the name sits in the top
      // row and the links in the bottom row of column 1. RowCount must be read before it is raised
      // by 2, so the third device lands on rows 4 and 5.
      tlp.Controls.Add(dpb, 0, tlp.RowCount);
      tlp.SetRowSpan(dpb, 2);
      tlp.Controls.Add(l, 1, tlp.RowCount);
      tlp.Controls.Add(slLinks, 1, tlp.RowCount + 1);
      tlp.RowCount += 2;
      // One RowStyle is added per new row so RowStyles stays in step with RowCount.
      tlp.RowStyles.Add(new RowStyle());
      tlp.RowStyles.Add(new RowStyle());
    }

    /// <summary>
    /// Adds Run Test, Device Info, and Troubleshoot (if they're available) as links under the device
    /// title, with each on their own line in the following order below the Device Title.
    /// 
    ///   Run Test
    ///   Device Info
    ///   Troubleshoot
    /// </summary>
    /// <param name="slLinks"></param>
    /// <param name="runTest"></param>
    /// <param name="deviceInformation"></param>
    /// <param name="troubleshoot"></param>
    private void add_slLinks(SmartLinkLabel slLinks, string runTestText,
        System.Windows.Forms.LinkLabelLinkClickedEventHandler runTest,
        System.Windows.Forms.LinkLabelLinkClickedEventHandler deviceInformation,
        System.Windows.Forms.LinkLabelLinkClickedEventHandler troubleshoot)
    {
      /* So we can add new links easier. */
      slLinks.Links.Clear();

      // Each link is a character range into Text. Its start is read before its piece is appended,
      // and its length is how much Text grew. For example, an 8-character run-test text puts the
      // "\r\n" at 8–9, so the Device Info link starts at 10.
      int linkStart = slLinks.Text.Length;
      slLinks.Text = runTestText;
      int linkLength = slLinks.Text.Length - linkStart;

      // With no runTest handler, runTestText (the device status) stays plain text instead of
      // becoming a link.
      if (runTest != null)
      {
        slLinks.Links.Add(linkStart, linkLength, runTest);
      }

      if (deviceInformation != null)
      {
        // The separator goes in before linkStart is read, so the line break never falls inside a
        // link.
        slLinks.Text += "\r\n";
        linkStart = slLinks.Text.Length;
        slLinks.Text += Localization.GetString(Localization.DEVICE_INFO_MSG);
        linkLength = slLinks.Text.Length - linkStart;
        slLinks.Links.Add(linkStart, linkLength, deviceInformation);
      }

      if (troubleshoot != null)
      {
        slLinks.Text += "\r\n";
        linkStart = slLinks.Text.Length;
        slLinks.Text += Localization.TROUBLESHOOT;
        linkLength = slLinks.Text.Length - linkStart;
        slLinks.Links.Add(linkStart, linkLength, troubleshoot);
      }

      slLinks.LinkClicked += ((object sender, LinkLabelLinkClickedEventArgs e) =>
      {
        if (e.Link.LinkData is System.Windows.Forms.LinkLabelLinkClickedEventHandler)
        {
          var runToolMethod = (e.Link.LinkData as System.Windows.Forms.LinkLabelLinkClickedEventHandler);
          runToolMethod(slLinks, e);
        }
      });
    }

    private void GoToConfirmationPage(DeviceNode dn)
    {
      // This resolves the node to its device and uses the Device overload.
      this.GoToConfirmationPage(dn.device());
    }

    /* 
     * This method will differentiate between a script that has a higher priority over individual
     * device tests or the individual device tests. In this case the Device object will be taken 
     * by the confirmtion page and the test specs from that device and execute them.
     */
    private void GoToConfirmationPage(CategoryNode cn)
    {
      // A category with an explicit script goes to script confirmation. Without one, the device
      // page for the category is shown.
      if (cn.hasExplicitScript())
      {
        Stopwatch scriptedTestTimer = Stopwatch.StartNew();
        // The wait cursor covers only the cn.script() call, and the stopwatch times that same
        // retrieval for the debug log.
        MainController.Instance.SetCursor(Cursors.WaitCursor);
        Script s = cn.script();
        MainController.Instance.SetCursor(Cursors.Default);
        LOG.Debug("Retrieve explicit script for the CareCenter. Time elapsed: " + scriptedTestTimer.Elapsed);
        string key = s.description();
        // A script without a description is given the category's description and passed on
        // directly. Otherwise its description is the key for a cached specification.
        if (key == "")
        {
          s.setDescription(cn.description());
          MainController.Instance.ActionManager.Execute(new
            meldanix.controllers.actions.pagenav.ShowScriptConfirmationPage(s, null, cn));
        }
        else
        {
          ScriptSpecification collect = ScriptSpecificationCache.Instance.GetSpecificationByKey(key);
          MainController.Instance.ActionManager.Execute(new
            meldanix.controllers.actions.pagenav.ShowScriptConfirmationPage(collect, null, cn));
        }
      }
      else
      {
        MainController.Instance.ActionManager.Execute(new ShowDevicePage(cn));
      }
    }

    private void GoToConfirmationPage(Device d)
    {
      /* Creates a single test script based upon a specific device. . */
      ScriptSpecification ss = ScriptSpecificationCache.Instance.GetSpecificationByDevice(d);
      if (ss != null)
      {
        // Go to confirmation page.
        MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(ss, d, null));
      }
      else
      {
        // The script holds one TestRunSpec per test, in firstTest/nextTest order. A device with no
        // tests still yields an empty script that reaches the confirmation page.
        Script collect = new Script();
        /* Add all tests in sequence that have been performed to the script. */
        for (Test t = d.firstTest(); t != null; t = d.nextTest())
        {
          TestRunSpec test = new TestRunSpec(d, t);
          collect.append(test);
        }

        // The built script is named after the device.
        collect.setDescription(d.name());
        // Go to confirmation page.
        MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(collect, d, null));
      }
    }

    #region Component Disposal and Initialization (Auto-generated)

    protected override void Dispose(bool disposing)
    {
      // components is null unless the designer created it, so it is disposed only when set.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // CareCenterDevicePage
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "Device Capability";
      this.Size = new System.Drawing.Size(839, 658);
      this.ResumeLayout(false);

    }

    #endregion

  }
}
