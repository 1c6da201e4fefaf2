using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Common.Extensions
{
    /// <summary>
    /// Date helpers for the values Sage stores (dates from 1753, no milliseconds).
    /// </summary>
    public static class DateTimeExtension
    {
        /// <summary>
        /// Smallest date SQL Server datetime columns hold; Sage treats it as "no date".
        /// </summary>
        public static readonly DateTime MinDateValue = SqlDateTime.MinValue;

        public static DateTime GetStartOfMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1, 0, 0, 0, date.Kind);
        }

        /// <summary>
        /// Last day of the month of date, at midnight.
        /// </summary>
        public static DateTime GetEndOfMonth(this DateTime date)
        {
            return date.GetStartOfMonth().AddMonths(1).AddDays(-1);
        }

        public static DateTime TimeWithoutMilliseconds(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second, date.Kind);
        }

        /// <summary>
        /// A date is set when it is later than the "no date" value.
        /// </summary>
        public static bool HasValue(this DateTime date)
        {
            return date > MinDateValue;
        }

        /// <summary>
        /// Midnight of the day of date.
        /// </summary>
        public static DateTime GetStartOfDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
        }
    }
}
