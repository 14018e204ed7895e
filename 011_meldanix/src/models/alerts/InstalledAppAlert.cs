using System.Collections.Generic;
using meldanix.helpers.externalinterfaces;
using asapi;
using meldanix.models.properties;

namespace meldanix.models.alerts
{
    /// <summary>
    /// An engine alert that offers to launch an installed application: its tips are the alert's
    /// application-launcher tips. Shown when engine alerts are shown.
    /// </summary>
    public class InstalledAppAlert : IAlert
    {
        Alert alert;
        List<Tip> tips = new List<Tip>();

        public InstalledAppAlert(Alert alert)
        {
            this.alert = alert;
            for (uint i = 0; i < alert.tipCount(); i++)
            {
                Tip tip = alert.tip(i);
                if (tip.type().operatorEquals(TipType.APP_LAUNCHER_TIP()))
                {
                    tips.Add(tip);
                }
            }
        }

        public Alert Alert
        {
            get { return alert; }
        }

        public List<Tip> Tips
        {
            get { return tips; }
        }

        public string Title
        {
            get { return alert.title(); }
        }

        public bool Show
        {
            get { return AppSetting.ALERTS_SHOW_ENGINEALERT.BoolValue; }
        }

        public bool Viewed
        {
            get { return false; }
            set { }
        }

        public AlertCategory AlertCategory
        {
            get { return AlertCategory.INFORMATIVE_ALERT; }
        }
    }
}
