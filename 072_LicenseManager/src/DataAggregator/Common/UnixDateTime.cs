using System;

namespace LicenseManager.DataAggregator.Common
{
    /// <summary>
    /// UTC date-time converter
    /// </summary>
    public static class UnixDateTime
    {
        /// <summary>
        /// Converts number seonds since 1970 to UTC date-time value
        /// </summary>
        /// <param name="unixTimeStamp">Number of seconds</param>
        /// <returns>DateTime UTC</returns>
        public static DateTime UnixTimeStampToDateTimeUtc(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime =
                new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            // Fractional seconds are kept, and negative values give times before 1970.
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp);
            return dtDateTime;
        }

        /// <summary>
        /// Converts DateTime UTC value to number of seconds since 1970
        /// </summary>
        /// <returns>Number of seconds</returns>
        public static int DateTimeToUnixTimeStamp(DateTime dateTime)
        {
            // The value is first turned into UTC, so a local-kind input is shifted by the
            // machine's offset before subtracting the 1970 epoch.
            DateTime databegin =
                new DateTime(dateTime.ToUniversalTime().Ticks, DateTimeKind.Utc);
            // The cast to int drops fractional seconds and only holds dates up to early 2038.
            return (int)databegin.Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds;
        }
    }
}
