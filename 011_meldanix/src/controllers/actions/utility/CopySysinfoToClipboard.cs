/*
 * Builds a plain-text summary of the machine's hardware identifiers and the engine version, and
 * puts it on the Windows clipboard when run as an action. Execute walks a fixed list of device
 * categories and calls GetInfo for each one. GetInfo scans every device the engine reports, keeps
 * those with the category's capability, and joins either their names or one property value. No
 * state is kept between runs, so each Execute rebuilds the text from the current device list.
 */
namespace meldanix.controllers.actions.utility {
    using Version = asapi.Version;
    using meldanix.views.windows.dialogs;
    using System;
    using System.Management;
    using System.Windows.Forms;
    using asapi;
    using meldanix.helpers.externalinterfaces;
    using log4net;

    class CopySysinfoToClipboard : IAction {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(CopySysinfoToClipboard));

        /// <summary>
        /// deviceCount() is read again on each pass of the loop. A device that has the capability
        /// but lacks the property is left out, and with no matching device the result is an empty
        /// string. When onlyDeviceName is true, propertyKey is not used at all.
        /// </summary>
        private string GetInfo(DeviceCapability capability, string propertyKey, bool onlyDeviceName) {
            string ret = "";
            for (uint deviceIndex = 0; deviceIndex < asapicsharp.deviceCount(); deviceIndex++) {
                Device device = asapicsharp.deviceByIndex(deviceIndex);
                if (device.capabilities().isCapable(capability)) {
                    if (onlyDeviceName) {
                        // Each entry is followed by the bcn() separator, so two matching devices
                        // named A and B give A, separator, B, separator.
                        ret += device.name() + meldanix.apps.diskutilityapp.bs.bcn();                //"\r\n";
                    }
                    else {
                        DeviceProperty prop = device.property(propertyKey);
                        if (null != prop) {
                            ret += prop.value().toString() + meldanix.apps.diskutilityapp.bs.bcn();  //"\r\n";
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Shorthand for the property-value form, which never returns device names.
        /// </summary>
        private string GetInfo(DeviceCapability capability, string propertyKey) {
            return GetInfo(capability, propertyKey, false);
        }

        public void Execute() {
            String info = meldanix.apps.diskutilityapp.bs.bbx() + Environment.NewLine;                                                         //"Copied to the clipboard:" + "\n"
            info += meldanix.apps.diskutilityapp.bs.bby() + GetInfo(DeviceCapability.SystemBoard(), meldanix.apps.diskutilityapp.bs.bbz()) + Environment.NewLine; //"System Board : " + SystemBoard's SerialNumber
            info += meldanix.apps.diskutilityapp.bs.bca() + GetInfo(DeviceCapability.SMBIOS(), meldanix.apps.diskutilityapp.bs.bcb()) + Environment.NewLine; //"BIOS : " + SMBIOS' SerialNumber
            info += meldanix.apps.diskutilityapp.bs.bcc() + GetInfo(DeviceCapability.CPU(), meldanix.apps.diskutilityapp.bs.bcd()) + Environment.NewLine; //"CPU : " + CPU's ID
            // Passing true makes this segment list device names, so the bcd() key given here is
            // not read.
            info += meldanix.apps.diskutilityapp.bs.bce() + GetInfo(DeviceCapability.MemoryChip(), meldanix.apps.diskutilityapp.bs.bcd(), true) + Environment.NewLine; //"Memory : " + MemoryChip's IDs
            // No Environment.NewLine follows this segment, so the second hard-drive segment begins
            // straight after whatever trailing separator GetInfo left, or directly after the label
            // when no drive matched.
            info += meldanix.apps.diskutilityapp.bs.bcf() + GetInfo(DeviceCapability.HardDrive(), meldanix.apps.diskutilityapp.bs.bcg());            //"Hard Drive : " + HardDrive's DriveModelNumber + SerialNumber
            info += meldanix.apps.diskutilityapp.bs.bch() + GetInfo(DeviceCapability.HardDrive(), meldanix.apps.diskutilityapp.bs.bci()) + Environment.NewLine; //"Hard Drive : " + HardDrive's DeviceModelAndFirmware
            info += meldanix.apps.diskutilityapp.bs.bcj() + GetInfo(DeviceCapability.Optical(), meldanix.apps.diskutilityapp.bs.bcg()) + Environment.NewLine; //"Optical : " + Optical's DriveModelNumber + SerialNumber
            info += meldanix.apps.diskutilityapp.bs.bck() + GetInfo(DeviceCapability.VideoCard(), meldanix.apps.diskutilityapp.bs.bcd(), true) + Environment.NewLine; //"Video Card : " + VideoCard's IDs
            info += meldanix.apps.diskutilityapp.bs.bcl() + GetInfo(DeviceCapability.TVTuner(), meldanix.apps.diskutilityapp.bs.bcd(), true) + Environment.NewLine; //"TV Tuner(s) : " + TVTuner's IDs
            info += meldanix.apps.diskutilityapp.bs.bcm() + Version.engineVersion().toString();                                                //"DiskCopy Version : " + asapi Version
            // Windows Forms clipboard access needs the calling thread to be in a single-threaded
            // apartment.
            Clipboard.SetText(info);
        }

        /// <summary>
        /// CacheAction and CanExecute both return constants, so nothing about device state gates or
        /// caches this action.
        /// </summary>
        public bool CacheAction() {
            return false;
        }

        public String HeaderString {
            get {
                return meldanix.apps.diskutilityapp.bs.bbw();
            }
        }

        public bool CanExecute() {
            return true;
        }
    }
}
