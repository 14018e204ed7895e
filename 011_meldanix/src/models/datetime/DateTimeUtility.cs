using meldanix.helpers.externalinterfaces;

using System;

using System.Text;

namespace meldanix.models.datetime
{
    using DateTime = System.DateTime;
	/// <summary>
	/// This class provides API's to convert asapi.DateTime to DateTime.
	/// </summary>
    public class DateTimeUtility
    {
		/// <summary>
		/// Converts an asapi.DateTime object to System.DateTime.
		/// </summary>
		/// <param name="asapiDateTime">asapi.DateTime to be converted.</param>
		/// <returns>converted System.DateTime.</returns>
        public static DateTime ToSystemDateTime(asapi.DateTime asapiDateTime)
        {
            return DateTimeUtilities.ToSystemDateTime(asapiDateTime);
        }
  
		/// <summary>
		/// Converts an asapi.DateTime object to a normalized date string
		/// </summary>
		/// <param name="asapiDateTime">asapi.DateTime to be converted.</param>
		/// <returns>converted date string.</returns>
        public static String ToSystemDate(asapi.DateTime asapiDateTime)
        {

            // The engine's time is a Unix time stamp, read here as local time. No parts are
            // zero-padded, so single digits stay one digit.
            DateTime date = ToSystemDateTime(asapiDateTime);
            StringBuilder d = new StringBuilder(Convert.ToString(date.Month));
            d.Append("/"+Convert.ToString(date.Day));
            d.Append("/" + Convert.ToString(date.Year));
            return d.ToString();
        }

        /// <summary>The first moment of the current month, in local time.</summary>
        public static DateTime StartDateTimeOfCurrentMonth()
        {
            return new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        }

        /// <summary>The last moment (one tick before the next month) of the current month.</summary>
        public static DateTime EndDateTimeOfCurrentMonth()
        {
            return StartDateTimeOfCurrentMonth().AddMonths(1).AddTicks(-1);
        }

        /// <summary>
        /// Converts System.DateTime to asapi.DateTime object.
        /// </summary>
        /// <param name="systemDateTime">System.DateTime object</param>
        /// <returns>converted asapi.DateTime</returns>
        /// <seealso cref="asapi.DateTime"/>
        /// <seealso cref="System.DateTime"/>
        public static asapi.DateTime ToAsapiDateTime(DateTime systemDateTime)
        {
            asapi.DateTime asapiDateTime;

            // The engine's time is a Unix time stamp: whole seconds since 1 Jan 1970 UTC, so
            // milliseconds are dropped.
            TimeSpan sinceEpoch = systemDateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            asapiDateTime = new asapi.DateTime((int)sinceEpoch.TotalSeconds);

            return asapiDateTime;
            
        }

		/// <summary>
		/// Public helper function to convert a normal .NET DateTime into an ISO 8601 compliant string for SDP
		/// </summary>
        /// <param name="date">DateTime</param>
		/// <returns>
		/// String type
		/// DateTime object in ISO 8601 compliant string format
		/// Example : 2007-08-02T12:35:25.000
		/// </returns>
		public static String ConvertToIsoDateString(DateTime date)
		{
			//This is a 2 digit zero-filled string and will use this string to pad values as necessary
			String dateString = ("00").Substring(0, 2 - date.Month.ToString().Length) + date.Month;
			// Substring(0, 2 - length) takes one "0" for a single-digit value and none for two
			// digits. Example: 7 gives "07" and 12 gives "12".
			String dayString = ("00").Substring(0, 2 - date.Day.ToString().Length) + date.Day;

			String hourString = ("00").Substring(0, 2 - date.Hour.ToString().Length) + date.Hour;
			String minuteString = ("00").Substring(0, 2 - date.Minute.ToString().Length) + date.Minute;
			String secondString = ("00").Substring(0, 2 - date.Second.ToString().Length) + date.Second;

			//We're returning the DateTime in this format : 2007-08-02T17:17:22.000
			String isoDate =
				date.Year
				+ "-"
				+ dateString
				+ "-"
				+ dayString
				+ "T"
				+ hourString
				+ ":"
				+ minuteString
				+ ":"
				+ secondString
				+ ".000"
				;

			// The year is not padded, fractional seconds are always ".000", and no zone offset is
			// appended, so the DateTime Kind does not show in the string.
			return isoDate;
		} 
    }
}
