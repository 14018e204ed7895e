/*
 * Defines the informative scheduled-maintenance alert. Its title joins a localized heading, the
 * ellipsis string and localized link text, and whether it shows depends on one app setting alone.
 * It wraps no engine alert and has no tips.
 */
using System.Collections.Generic;
using System.Text;
using meldanix.helpers.externalinterfaces;
using asapi;
using meldanix.models.properties;


namespace meldanix.models.alerts
{
    public class ScheduledMaintenanceAlert : IAlert
    {
        string IAlert.Title
        {
            get
            {
                string sHtml = Localization.GetString(Strings.ScheduledMaintenanceTitle) + Strings.Ellipsis + Localization.GetString(Strings.ScheduledMaintenanceHyperLink);
                return sHtml;
            }
        }

        bool IAlert.Show
        {
            get
            {
                return
                    (AppSetting.ALERTS_SHOW_SCHEDULEDMAINTENANCE.BoolValue);
            }
        }

        #region IAlert Members

        public AlertCategory AlertCategory
        {
            get { 
                    return AlertCategory.INFORMATIVE_ALERT; 
            }
        }

        /// <summary>
        /// Kept in a registry setting, so marking it viewed lasts across reads. Among informative
        /// alerts, the AlertsCache comparer sorts viewed ones after unviewed ones.
        /// </summary>
        public bool Viewed
        {
            get
            {
                return
                    (RegistrySetting.SCHEDULEDMAINTENANCE_ALERT_VIEWED.BoolValue);
            }
            set
            {
                RegistrySetting.SCHEDULEDMAINTENANCE_ALERT_VIEWED.BoolValue = value;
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
