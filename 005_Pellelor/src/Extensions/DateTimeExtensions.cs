/*
 * Formats a DateTime as a date string or as a numeric code, and returns the current Unix time in
 * seconds or milliseconds.
 */
namespace Pellelor.Extensions
{
    using System;

    public static class DateTimeExtensions
    {
        public static string format(this DateTime source)
        {
            return source.ToString("yyyy-MM-dd");
        }

        public static string getCode(this DateTime source, int seed)
        {
            // The code is the two-digit year, the day of year padded to three digits, HHmmssfff,
            // and then four digits from Random(seed).Next(0x270f), which lies in 0 to 9998. The
            // same seed always gives the same suffix.
            return (source.Year.ToString().Substring(2, 2) + source.DayOfYear.ToString().PadLeft(3, '0') + source.ToString("HHmmssfff") + new Random(seed).Next(0x270f).ToString().PadLeft(4, '0'));
        }

        public static long getTimeStamp10(this DateTime source)
        {
            // The receiver is not read. The result is DateTime.UtcNow minus 1970-01-01, and
            // Convert.ToInt64 rounds the double to the nearest whole number.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(0x7b2, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }

        public static long getTimeStamp13(this DateTime source)
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(0x7b2, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
        }
    }
}
