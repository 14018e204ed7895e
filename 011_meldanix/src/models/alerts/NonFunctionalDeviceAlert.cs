/*
 * Represents a system alert for one engine device that is not functioning. It is titled with a
 * localized prefix, the ellipsis string and the device's own description. It carries no engine
 * alert, tips or viewed state.
 */
using System.Collections.Generic;
using System.Text;
using meldanix.helpers.externalinterfaces;
using asapi;
using meldanix.models.properties;


namespace meldanix.models.alerts
{
    public class NonFunctionalDeviceAlert : IAlert
    {
        private Device device;

        public NonFunctionalDeviceAlert(Device d)
        {
            this.device = d;
        }

        public Device Device
        {
            get
            {
                return device;
            }
        }

        string IAlert.Title
        {
            get
            {
                // The device's description is fetched on each read, so the device passed to the
                // constructor must be non-null by the time the title is shown.
                return Localization.GetString(Strings.AlertDeviceNotFunctioningTitle)
                    + Strings.Ellipsis
                    + this.device.description();
            }
        }

        bool IAlert.Show
        {
            get
            {
                // Shown only when device alerts are on and engine alerts are off; with both
                // settings true the result is false.
                return (
                        (AppSetting.ALERTS_SHOW_DEVICEALERT.BoolValue)
                        &&
                        (! AppSetting.ALERTS_SHOW_ENGINEALERT.BoolValue)
                       );
            }
        }

        #region IAlert Members

        public AlertCategory AlertCategory
        {
            get { return AlertCategory.SYSTEM_ALERT; }
        }

        public bool Viewed {
        	get { return false; }
        	set { }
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
