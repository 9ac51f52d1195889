/*
 * String helpers for cutting text to a length and showing an hour range.
 */
using System;

namespace Library
{
    public static class StringExtensions
    {
        public static string Right(this string value, int length)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Keeps the last length characters, e.g. "abcdef".Right(2) is "ef"; shorter strings
            // come back whole.
            if (value.Length > length)
            {
                value = value.Substring(value.Length - length, length);
            }

            return value;
        }

        public static string Left(this string value, int count)
        {
            return value.TakeFirst(count);
        }

        public static string TakeFirst(this string value, int count)
        {
            // Null and empty input are returned unchanged instead of throwing, unlike Right.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            if (value.Length <= count)
            {
                return value;
            }
            return value.Substring(0, count);
        }

        public static string ToFormattedString(this HourSpan hourSpan)
        {
            var defaultTime = DateTime.Parse("2015-01-01");
            // The times are added to a fixed day only to borrow DateTime formatting. "t" gives the
            // first letter of AM/PM, so 9:30 to 17:00 becomes "9:30a - 5:00p".
            var start = defaultTime.Add(hourSpan.StartTime).ToString("h:mmt").ToLower();
            var stop = defaultTime.Add(hourSpan.StopTime).ToString("h:mmt").ToLower();

            return string.Format("{0} - {1}", start, stop);
        }
    }
}
