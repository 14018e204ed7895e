/*
 * Shows one disk notification as a header with the event date and disk name, a hard-drive icon and
 * a link that opens the script-running page for that disk's volume test. The alert-taking
 * constructor first chains to the parameterless one for layout and colors, then fills the texts
 * and runs the device lookup. The lookup stores the matched device and script in fields that the
 * click handler later reads. When no device and script pair is found, the link is disabled, its
 * image hidden, and the link text changes to a no-serial message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using meldanix.models.alerts;
using asapi;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.models.script;
using meldanix.models.properties;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.alerts
{
    using DateTime = System.DateTime;
    public partial class VistaSMARTAlertControl : UserControl
    {
        // -------------------------------------------------------------------------
        #region Instance Data

        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(VistaSMARTAlertControl));

        /// <summary>
        /// Set only by the alert-taking constructor; the parameterless constructor leaves it null.
        /// </summary>
        private VistaSMARTAlert vistaSMARTAlert;
        /// <summary>
        /// Set as soon as a serial matches, even when that device has no volume test, so it can be
        /// non-null while the lookup still fails.
        /// </summary>
        private Device device;
        private Script script;

        #endregion Instance Data

        // =========================================================================
        #region Constructor(s)

        public VistaSMARTAlertControl()
        {
            // Must run first so the labels exist before their colors and font are set below.
            InitializeComponent();

            // use specific colors
            alertHeader.SmartFont = new SmartFont(SmartFontStyle.Bold);
            alertHeader.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            alertMessage.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            alertLinkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            alertLinkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
        }

        public VistaSMARTAlertControl(VistaSMARTAlert vistaSMARTAlert)
            : this()
        {
            this.vistaSMARTAlert = vistaSMARTAlert;

            // get the date time from the event
            DateTime eventDate = getDateTimeFromEventDateTime(vistaSMARTAlert.DiskDiagnosticEvent.dateTime());

            // The localized format string receives the long date as argument 0 and the disk's
            // friendly name as argument 1.
            alertHeader.Text =
                String.Format(Localization.GetString(StringId.DISKREVIEWER_DISK_STATUS_TITLE_NOTIFICATION),
                eventDate.ToLongDateString(), vistaSMARTAlert.DiskDiagnosticEvent.diskFriendlyName());          

            // set status icon (Problem Indication icon)
            alertIcon.Image = ImageManager.GetImage48(DeviceCapability.HardDrive().iconName());

            // no message, right
            alertMessage.Visible = false;

            // check for the device and script for the problem indicaiton
            if (hasAndGetDeviceAndScript())
            {
                alertLinkLabel.Text = Localization.GetString(StringId.DISKREVIEWER_DISK_NOTIFICATION_LINK);
                alertLinkImage.Image = ImageManager.GetImage32(DeviceCapability.HardDrive().iconName());
            }
            else
            {
                // hide image
                alertLinkImage.Visible = false;
                alertLinkLabel.Enabled = false;
                // A disabled link label raises no Click, so the handler below is not reached from
                // it when no script was found.
                alertLinkLabel.Text = Localization.GetString(StringId.DISKREVIEWER_DISK_NOTIFICATION_NO_SERIAL);
            }
        }

        #endregion Constructor(s)

        // =========================================================================
        #region Logic

        private bool hasAndGetDeviceAndScript()
        {
            bool result = false;

            // get the serial number from the disk event
            String serial = vistaSMARTAlert.DiskDiagnosticEvent.diskHardwareId();

            Device[] devices = MainController.Instance.AssetModel.allChildDevices();

            // The first device whose serial matches wins; later duplicates are never examined.
            foreach (Device aDevice in devices)
            {
                // Plain string equality, so case and padding must match the event's hardware id
                // exactly.
                if (aDevice.property("Device.Identification.Serial").value().toString() == serial)
                {
                    // found matching hardware
                    device = aDevice;

                    // get the volume test script sequence
                    for (uint i = 0; i < device.testRunSpecCount(); i++)
                    {
                        Script aScript = device.testRunSpec(i);

                        // Example: with three test specs and the volume test at index 1, the
                        // script is set when i is 1 and both loops stop.
                        if (aScript.id() == DiskRecommender.VOLUME_TEST_ID)
                        {
                            script = aScript;

                            // found it, we are done
                            break;
                        }
                    }

                    // found the device, we are done
                    break;
                }
            }

            // Both are required because the link needs a script and a device to start a run.
            if ((device != null) && (script != null))
            {
                string log = "Found device and script for problem indication: " + device.ToString() + " " + script.ToString();
                LOG.Error(log);

                // we found it
                result = true;
            }
            else
            {
                String errLog = "Could not matching device for serialNumber=" + serial;
                LOG.Error(errLog);
            }

            return result;
        }

        /// <summary>
        /// Both the link label and its image are wired to this handler, which uses the fields that
        /// the lookup filled.
        /// </summary>
        private void alertLinkLabel_Click(object sender, EventArgs e)
        {
            MainController.Instance.ActionManager.Execute(
                new ShowScriptRunningPage(new UIScriptContainer(script, device)));
        }

        private DateTime getDateTimeFromEventDateTime(EventDateTime edt)
        {
            // The event's components are cast to int, and an out-of-range value such as month 13
            // makes this constructor throw. The resulting value has an unspecified Kind.
            DateTime isoDateTime =
                new DateTime((int)edt.year(), (int)edt.month(), (int)edt.day(), (int)edt.hour(), (int)edt.minute(), (int)edt.second());

            return isoDateTime;
        }

        #endregion Logic
    }
}
