/*
 * Wraps one engine alert with the tips gathered for it and maps the engine's alert type onto the
 * application's categories. Whether it shows follows a single app setting, not the alert itself.
 */
using System.Collections.Generic;
using meldanix.helpers.externalinterfaces;
using asapi;
using meldanix.models.properties;

namespace meldanix.models.alerts
{
    public class EngineAlert : IAlert
    {
        Alert alert;
        List<Tip> tips;

        public Alert Alert {
            get { return alert; }
        }
        public List<Tip> Tips
        {
            get { return tips; }
        }

        /// <summary>
        /// Keeps the alert and list references passed in. Title and AlertCategory call into the
        /// alert on each read, so a null alert fails there.
        /// </summary>
        public EngineAlert(Alert alert, List<Tip> tips)
        {
            this.alert = alert;
            this.tips = tips;
        }
        public string Title
        {
            get
            {
                return alert.title();
            }
        }

        public bool Show
        {           
            get 
            {
                return AppSetting.ALERTS_SHOW_ENGINEALERT.BoolValue;
            }
        }
		/// <summary>
		/// Never reports viewed and ignores writes. The AlertsCache comparer only consults Viewed
		/// for informative alerts anyway.
		/// </summary>
		public bool Viewed { 
			get { return false; }
			set { }
		}
		public AlertCategory AlertCategory { 
            get {
                // Any engine type other than CRITICAL falls back to a system alert.
                if (this.alert.type().operatorEquals(AlertType.CRITICAL()))
                {
                    return AlertCategory.CRITICAL_ALERT;
                }
                else
                {
                    return AlertCategory.SYSTEM_ALERT;
                }
            }
        }

    }
}
