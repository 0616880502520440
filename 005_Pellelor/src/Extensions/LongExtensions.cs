using System;

namespace Pellelor.Extensions
{
    public static class LongExtensions
    {
        /// <summary>
        /// Convert timeStamp10
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        static DateTime convertTimeStamp10(this long source)
        {
            // TimeZone.ToLocalTime converts the UTC instant to local time, so the result is local
            // time; the offset is that of the target date.
            return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(source));
        }
        /// <summary>
        /// Convert timeStamp13
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        static DateTime convertTimeStamp13(this long source)
        {
            return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(source));
        }
        /// <summary>
        /// 时间戳转换DateTime
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DateTime? convertTimeStamp(this long source)
        {
            // The unit is guessed from digit count: 10 digits are seconds, 13 digits are
            // milliseconds. Any other length, including negative values whose sign adds a
            // character, returns null.
            if (source.ToString().Length == 10)
            {
                return convertTimeStamp10(source);
            }
            else if (source.ToString().Length == 13)
            {
                return convertTimeStamp13(source);
            }
            return null;
        }
    }
}
