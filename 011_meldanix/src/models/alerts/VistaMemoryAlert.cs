/*
 * Models a system alert tied to a memory diagnostic event. It is shown only on the Vista major
 * version and only while the event's timestamp has not yet passed. Show calls TimeStampExpired,
 * which turns the event's date-time fields into a DateTime and compares it with the local clock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using meldanix.helpers.externalinterfaces;
using asapi;
using meldanix.models.properties;
using log4net;

namespace meldanix.models.alerts
{
    using DateTime = System.DateTime;
    public class VistaMemoryAlert : IAlert
    {
        private static ILog LOG = LogManager.GetLogger(typeof(VistaMemoryAlert));
        private MemoryDiagnosticEvent memoryDiagnosticEvent;

        public MemoryDiagnosticEvent MemoryDiagnosticEvent
        {
            get { return memoryDiagnosticEvent; }
        }

        /// <summary>
        /// This constructor leaves the event null, and TimeStampExpired then reports the alert
        /// as expired, so Show is false.
        /// </summary>
        public VistaMemoryAlert()
        {
        }

        public VistaMemoryAlert(MemoryDiagnosticEvent memoryDiagnosticEvent)
        {
            this.memoryDiagnosticEvent = memoryDiagnosticEvent;
        }
        #region IAlert Members

        public string Title
        {
            get
            {
                return Localization.GetString(Strings.AlertVistaMemoryTitle);
            }
        }

        public bool Show
        {
            get
            {
                // The && short-circuits, so once the timestamp has passed the operating system is
                // not queried.
                return (! TimeStampExpired()) && (OperatingSystem.getCurrentOperatingSystem().getMajor().operatorEquals(OperatingSystemMajorVersion.WIN_VISTA()));
            }
        }
        public bool Viewed
        {
            get { return false; }
            set { }
        }

        public AlertCategory AlertCategory
        {
            get { return AlertCategory.SYSTEM_ALERT; }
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

        private bool TimeStampExpired()
        {
            if (memoryDiagnosticEvent == null)
                return true;
            DateTime eventDateTime = getDateTimeFromEventDateTime(memoryDiagnosticEvent.dateTime());
            // Expired once the clock is past the event. If the event is stamped one minute ahead
            // of DateTime.Now, the alert can still show; once that minute elapses, it hides for
            // good.
            if (DateTime.Now > eventDateTime)
                return true;

            return false;
        }

        private DateTime getDateTimeFromEventDateTime(EventDateTime edt)
        {
            // Builds the value field by field, from the engine's year down to its second. The
            // result has DateTimeKind.Unspecified and is compared as local time, and a field out
            // of range makes the constructor throw ArgumentOutOfRangeException.
            DateTime edtInDateTime = new DateTime(
                (int)edt.year(),
                (int)edt.month(),
                (int)edt.day(),
                (int)edt.hour(),
                (int)edt.minute(),
                (int)edt.second());
            return edtInDateTime;
        }
    }
}
