/*
 * Converts asapi.DateTime values, read as seconds since the Unix epoch, into System.DateTime in
 * UTC or local time, and formats times as unpadded numeric text.
 */
using System;

namespace meldanix.helpers.externalinterfaces
{
    public class DateTimeUtilities
    {
        /// <summary>
        /// Counts the seconds forward from the UTC epoch and then shifts the result to the
        /// machine's zone. For example, 86400 seconds gives midnight UTC on the epoch's second day,
        /// which is then moved by the local offset.
        /// </summary>
        public static System.DateTime ToSystemDateTime(asapi.DateTime asapiDateTime)
        {
        System.DateTime gmtTime = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        gmtTime = gmtTime.AddSeconds(asapiDateTime.getUnixTimeStamp());
        return gmtTime.ToLocalTime();
        }
        
        public static String ToUnlocalizedDateTime(asapi.DateTime asapiDateTime) {
            System.DateTime time = ConvertToSystemTime(asapiDateTime);
            // Goes through ConvertToSystemTime, so the text shows UTC fields and not local time.
            return ToUnlocalizedDateTime(time);
        }
        
        public static String ToUnlocalizedDateTime(System.DateTime time)
        {
            // Fields are not zero-padded, so 7:04:09 appears as 7:4:9 and the strings do not sort
            // in time order.
            return String.Format("{0}-{1}-{2} {3}:{4}:{5}", time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
        }

        public static System.DateTime ConvertToSystemTime(asapi.DateTime time)
        {
            System.DateTime gmtTime = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
            gmtTime = gmtTime.AddSeconds(time.getUnixTimeStamp());
            // The result keeps DateTimeKind.Utc and is not converted to local time.
            return gmtTime;
        }

        public static System.DateTime ConvertGmtToLocalTime(asapi.DateTime gmt)
        {
            System.DateTime sysTime = ConvertToSystemTime(gmt);
            // Uses the older TimeZone.CurrentTimeZone API to reach the same kind of local result
            // that ToSystemDateTime gives.
            System.TimeZone tz = System.TimeZone.CurrentTimeZone;
            return tz.ToLocalTime(sysTime);
        }
    }
}
