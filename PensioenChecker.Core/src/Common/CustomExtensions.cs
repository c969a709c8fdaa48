/*
 * Converts between DateTime and milliseconds since the Unix epoch, and rounds or formats amounts
 * for Dutch euro display. ToMillis works in UTC while MillisToDateTime returns local time.
 */
using System;
using System.Globalization;

namespace PensioenChecker.Core.Common
{
    public static class CustomExtensions
    {
        public static readonly DateTime EpochJulianDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The value is turned to UTC before the epoch is subtracted, and the long cast drops any
        /// fraction; 1970-01-01 00:00:01 UTC gives 1000.
        /// </summary>
        public static long ToMillis(this DateTime dateTime)
        {
            return (long)(dateTime.ToUniversalTime() - EpochJulianDate).TotalMilliseconds;
        }

        /// <summary>
        /// 1000 adds one second to the epoch, and the result is then shifted to local time.
        /// </summary>
        public static DateTime MillisToDateTime(this long millis)
        {
            return EpochJulianDate
                .Add(new TimeSpan(millis * TimeSpan.TicksPerMillisecond))
                .ToLocalTime();
        }

        #region Double extensions

        public static string ToNlString(this double amount)
        {
            // "C0" prints currency with no decimal places, using Dutch separators and the euro
            // sign.
            return amount.ToString("C0", CultureInfo.CreateSpecificCulture("nl-NL"));
        }

        public static double ToNearest(this double amount, double nearest = 10)
        {
            // Divides, rounds a half away from zero, and multiplies back: with nearest 10, 1234
            // gives 123.4, then 123, then 1230; 1235 gives 1240; -15 gives -20.
            return (int)Math.Round(amount / nearest, 0, MidpointRounding.AwayFromZero) * nearest;
        }

        #endregion Double extensions
    }
}
