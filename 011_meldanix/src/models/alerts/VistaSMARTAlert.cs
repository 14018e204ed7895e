/*
 * Wraps a disk diagnostic event as a system alert with a localized SMART warning title. Show is
 * true only when the event timestamp check passes and the current operating system's major version
 * is Vista. The alert carries no asapi alert object and no tips, and it never records being
 * viewed.
 */
using System;
using System.Collections.Generic;
using System.Text;

using meldanix.helpers.externalinterfaces;
using asapi;
using meldanix.models.properties;

using System.Security.Permissions;
using log4net;
using meldanix.apps.diskutilityapp;



namespace meldanix.models.alerts
{
    using DateTime = System.DateTime;
    public class VistaSMARTAlert : IAlert
    {
        /// <summary>
        /// Leaves the event null; TimeStampExpired then reports the alert as expired, so Show
        /// is false.
        /// </summary>
        public VistaSMARTAlert()
        {}

        /// <summary>
        /// Stores the event without checking it, so a null event behaves like the parameterless
        /// constructor.
        /// </summary>
        public VistaSMARTAlert(DiskDiagnosticEvent diskDiagnosticEvent)
        {
            this.diskDiagnosticEvent = diskDiagnosticEvent;
        }

        public string Title
        {
            get
            {
                return Localization.GetString(DiskUtilityAppStrings.DISK_UTILITY_VISTA_POWERSMART_WARNING_MESSAGE);
            }
        }

        public bool Show
        {
            get
            {
                // The timestamp check runs first and reads the event, even when the OS is not
                // Vista.
                return !TimeStampExpired() && OperatingSystem.getCurrentOperatingSystem().getMajor().operatorEquals(OperatingSystemMajorVersion.WIN_VISTA());
            }
        }   
        
        /// <summary>
        /// Always false, and the setter discards its value, so marking the alert viewed never hides
        /// it.
        /// </summary>
        public bool Viewed
        {
            get { return false; }
            set {  }
        }

		public AlertCategory AlertCategory
        {
            get { return AlertCategory.SYSTEM_ALERT; }
        }

        public asapi.Alert Alert
        {
            get { return null; }
        }

        /// <summary>
        /// A new empty list is built on each read, so anything a caller adds to it is not kept.
        /// </summary>
        public List<asapi.Tip> Tips
        {
           get { return new List<asapi.Tip>(); }
        }

        public DiskDiagnosticEvent DiskDiagnosticEvent
        {
           get { return diskDiagnosticEvent; }
        }

        private DiskDiagnosticEvent diskDiagnosticEvent;

        /// <summary>
        /// Returns true when no event is held, or when the event's time, rebuilt as a local
        /// DateTime, compares later than DateTime.Now. Show needs this to be false.
        /// </summary>
        private bool TimeStampExpired()
        {
            if (diskDiagnosticEvent == null)
                return true;
            DateTime ddi = getDateTimeFromEventDateTime(diskDiagnosticEvent.dateTime());
            DateTime now = DateTime.Now;

            return ddi > now;
        }

        /// <summary>
        /// Each field is cast to int for the DateTime constructor. That constructor throws
        /// ArgumentOutOfRangeException when the fields do not form a valid date and time, for
        /// example month 0 or day 31 in April.
        /// </summary>
        private DateTime getDateTimeFromEventDateTime(EventDateTime edt)
        {
            return new DateTime((int)edt.year(),
                                (int)edt.month(),
                                (int)edt.day(),
                                (int)edt.hour(),
                                (int)edt.minute(),
                                (int)edt.second());
        }

        private static ILog LOG = LogManager.GetLogger(typeof(VistaMemoryAlert));
    }
}
