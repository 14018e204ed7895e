using meldanix.Properties;
using System;
using System.Collections.Generic;
using System.Text;
using asapi;
using meldanix.models.properties;
using meldanix.models.datetime;

namespace meldanix.models.eventdatastore
{
    /// <summary>
    /// Iterates over events and populates a IAlertLogHandler object
    /// </summary>
    public class AlertLogIterator
    {
        /// <summary>
        /// Maps an alert log key to the localized string shown for it. Logs whose key is not in
        /// this table are never passed to the handler.
        /// </summary>
        private Dictionary<String, String> keyStrings = new Dictionary<string, string>();
        private IAlertLogHandler alertLogHandler;
        private List<AlertLog> alertLogs;

        public AlertLogIterator(List<AlertLog> alertLogs, IAlertLogHandler alertLogHandler)
        {
            this.alertLogs = alertLogs;
            this.alertLogHandler = alertLogHandler;
            // The table is filled once per iterator, so the localized strings reflect the language
            // in effect when the iterator is built.
            InitKeyStrings();
        }

        /// <summary>
        /// Initializes the strings that can be populated in the alert log handler as a result of 
        /// a key value.
        /// </summary>
        private void InitKeyStrings()
        {
            // Keys are stored through the indexer, so two equal key constants would overwrite each
            // other instead of throwing.
            keyStrings[Resources.KEY_GUID_FAULT_ID_LOCALIZED]       = Localization.GetString(Resources.KEY_GUID_FAULT_ID);
            keyStrings[Resources.KEY_GUID_OFFLINE_ID_LOCALIZED]     = Localization.GetString(Resources.KEY_GUID_OFFLINE_ID);
            keyStrings[Resources.KEY_GUID_ONLINE_ID_LOCALIZED]      = Localization.GetString(Resources.KEY_GUID_ONLINE_ID);
            keyStrings[Resources.KEY_GUID_ALERT_ID_LOCALIZED]       = Localization.GetString(Resources.KEY_GUID_ALERT_ID);
            keyStrings[Resources.KEY_GUID_CONFIG_CHANGE_ID_LOCALIZED] = Localization.GetString(Resources.KEY_GUID_CONFIG_CHANGE_ID);
            keyStrings[Resources.KEY_GUID_DEVICE_INFO_ID_LOCALIZED]   = Localization.GetString(Resources.KEY_GUID_DEVICE_INFO_ID);
        }

        /// <summary>
        /// Retrieve a .NET date time object from a TimeStamp object and convert it to a .NET string
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        private string GetDateString(asapi.DateTime timeStamp)
        {
            // ToString() with no format uses the current thread's culture, so the date text varies
            // by locale.
            return DateTimeUtility.ToSystemDateTime(timeStamp).ToString();
        }

        public void Iterate()
        {
            // alertLogs is not checked; a null list makes this loop throw NullReferenceException.
            foreach (AlertLog log in alertLogs)
            {
                string id = log.key(); // key is the guid of the message
                string deviceName = log.deviceName();
                string message = log.message();

                asapi.DateTime timestamp = log.timeStamp();
                // All three tokens hold the same full date string. The DateToken index values must
                // fall within 0 to 2, or this array is indexed out of range.
                string[] timeTokens = new string[3];
                string timestampString = GetDateString(timestamp);
                timeTokens[(int)DateToken.MONTH_INDEX] = timestampString; // MONTH_INDEX
                timeTokens[(int)DateToken.DAY_INDEX]   = timestampString; // DAY_INDEX
                timeTokens[(int)DateToken.YEAR_INDEX]  = timestampString; // YEAR_INDEX

                AlertType type = log.type();

                if (keyStrings.ContainsKey(id))
                {
                    // The engine's alert type is handed on; the handler decides what to show.
                    alertLogHandler.HandlerAlert(keyStrings[id], deviceName, message, timestampString, type);
                }
                
            }
            alertLogHandler.Finished();
        }
    }
}
