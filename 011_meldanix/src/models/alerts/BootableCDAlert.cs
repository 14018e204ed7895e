/*
 * Describes the informative boot-disk alert that AlertsCache.Refresh adds to its list. It appears
 * only when an app setting allows it and the engine reports a device with CD-RW capability. Its
 * viewed flag is kept in a registry setting, so it holds between reads. It wraps no engine alert
 * and has no tips.
 */
using System.Collections.Generic;
using System.Text;
using meldanix.helpers.externalinterfaces;
using asapi;
using meldanix.models.properties;



namespace meldanix.models.alerts
{
    public class BootableCDAlert : IAlert
    {
        string IAlert.Title
        {
            get
            {
                string sHtml = Localization.GetString(Strings.AlertBootDiskMayBeOutOfDateTitle) + Strings.Ellipsis + Localization.GetString(Strings.AlertBootDiskMayBeOutOfDateHyperLink);
                return sHtml;
            }
        }

        bool IAlert.Show
        {
            get
            {
                // Both values are read on every access, so the device lookup runs even when the
                // setting is off. The result is true only when both hold.
                bool showBootableCD = AppSetting.ALERTS_SHOW_BOOTABLECD.BoolValue;
                // see if there is a device with a CD-RW capability
                bool hasCDRWDevice = (asapi.asapicsharp.firstDevice(DeviceCapability.CDRW()) != null);
                if (showBootableCD)
                {
                    return hasCDRWDevice;
                }
                return false;
            }
        }

        #region IAlert Members

        public AlertCategory AlertCategory
        {
            get { return AlertCategory.INFORMATIVE_ALERT; }
        }

        public bool Viewed
        {
            get
            {
                return
                    (RegistrySetting.BOOTABLE_CD_ALERT_VIEWED.BoolValue);
            }
            set
            {
                RegistrySetting.BOOTABLE_CD_ALERT_VIEWED.BoolValue = value;
            }
        }

        public asapi.Alert Alert
        {
            get { return null; }
        }

        public List<Tip> Tips
        {
            get { return new List<Tip>(); }
        }


        #endregion
    }
}
