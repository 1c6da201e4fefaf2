/*
 * Turns loosely typed values into DateTime, accepting the "/Date(ms)/" literal form as well as
 * anything Convert or DateTime.TryParse understands, then clamps the result into a caller-given
 * range.
 */
namespace Veldevo.SageFramework.Bll.Common
{
    using System;

    public static class DateHelper
    {
        /// <summary>
        /// Keeps only the millisecond count since 1970-01-01 and drops any offset, e.g.
        /// "/Date(1500000000000+0200)/" gives "1500000000000". The search for '-' starts at index 1
        /// so a leading minus survives: "/Date(-86400000)/" gives one day before 1970-01-01.
        /// </summary>
        public static DateTime ParseDateTimeFromStringLiteral(string str)
        {
            var date = new DateTime(1970, 1, 1);
            var ticks = str.Replace("/Date(", "").Replace(")/", "");
            var plus = -1;
            plus = ticks.IndexOf("+");
            if (plus == -1)
            {
                plus = ticks.Length > 1 ? ticks.IndexOf("-", 1) : -1;
            }
            if (plus != -1)
            {
                ticks = ticks.Substring(0, plus);
            }
            var timeSt = long.Parse(ticks);
            date = date.AddMilliseconds(timeSt);
            return date;
        }

        /// <summary>
        /// Falls back to DateTime.TryParse when the first conversion throws, and throws
        /// ArgumentException only if that also fails. With dateMinValue 1900-01-01, a parsed
        /// 1753-01-01 comes back as 1900-01-01.
        /// </summary>
        public static DateTime ConvertToDate(object value, DateTime dateMinValue, DateTime dateMaxValue)
        {
            DateTime parsedTime = dateMinValue;
            try
            {
                if (value.ToString().Contains("/Date"))
                {
                    parsedTime = ParseDateTimeFromStringLiteral(value.ToString());
                }
                else
                {
                    parsedTime = Convert.ToDateTime(value);
                }
            }
            catch
            {
                if (!DateTime.TryParse(value.ToString(), out parsedTime))
                {
                    throw new ArgumentException($"Impossible de convertir la valeur '{value}' en une date !");
                }
            }
            if (parsedTime < dateMinValue)
            {
                return dateMinValue;
            }
            if (parsedTime > dateMaxValue)
            {
                return dateMaxValue;
            }
            return parsedTime;
        }
    }
}
