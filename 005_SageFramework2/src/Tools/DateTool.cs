using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace SageFramework2.Tools
{
    public static class DateTool
    {
        /// <summary>
        /// Convert une valeur (string, DateTime, double ...) en DateTime,
        /// Tout en controlant les valeurs des limites min/max en fonction du dataType
        /// </summary>
        /// <param name="value"></param>
        /// <param name="typeInfoLibreDate">Controler avec le type de date correspond : (TypeInfoLibre.Date, TypeInfoLibre.DateHeure)</param>
        /// <returns></returns>
        public static DateTime ConvertToDate(object value, TypeInfoLibre typeInfoLibreDate)
        {
            if (typeInfoLibreDate != TypeInfoLibre.Date && typeInfoLibreDate != TypeInfoLibre.DateHeure)
            {
                throw new ArgumentException("Le paramètre typeInfoLibreDate doit être un type d'information libre date !");
            }

            // A plain Date is clamped to the smalldatetime range; DateHeure widens it to the
            // datetime range.
            var retMinDate = SqlSmallDateTime.MinValue;
            var retMaxDate = SqlSmallDateTime.MaxValue;

            if (typeInfoLibreDate == TypeInfoLibre.DateHeure)
            {
                retMinDate = SqlDateTime.MinValue;
                retMaxDate = SqlDateTime.MaxValue;
            }

            // Starts at the lower bound, so a failed parse that still writes ret is overwritten by
            // TryParse below.
            DateTime ret = retMinDate;
            try
            {

                //cas du ConvertTool qui retourne un /Date(1111111...)/
                if (value.ToString().Contains("/Date"))
                {
                    ret = DateTool.ParseDateTimeFromStringLiteral(value.ToString());
                }
                else
                {
                    ret = Convert.ToDateTime(value);
                }
            }
            catch
            {
                // Fallback for values Convert.ToDateTime rejects, such as non-string objects whose
                // ToString text parses as a date.
                bool ok = DateTime.TryParse(value.ToString(), out ret);
                if (!ok) throw new ArgumentException(string.Format("Impossible de convertir la valeur '{0}' en une date !", value));
            }

            // Out-of-range values are clamped to the limit rather than rejected, so the result is
            // always storable in the chosen column type.
            if (ret < retMinDate)
            {
                return retMinDate;
            }

            if (ret > retMaxDate)
            {
                return retMaxDate;
            }

            return ret;
        }

        /// <summary>
        /// Reads the "/Date(ms+zone)/" form; any offset is dropped and the milliseconds are counted
        /// from 1970-01-01 with an unspecified Kind.
        /// </summary>
        public static DateTime ParseDateTimeFromStringLiteral(string str)
        {
            var origin = new DateTime(1970, 1, 1);
            var raw = str.Replace("/Date(", "").Replace(")/", "");
            var splittingPoint = -1;

            splittingPoint = raw.IndexOf("+");

            if (splittingPoint == -1)
            {
                // A '-' is only looked for when there is no '+'; a leading '-' is the sign of a
                // negative millisecond count, so the search starts after it.
                splittingPoint = raw.IndexOf("-", Math.Min(1, raw.Length));
            }
            
            if (splittingPoint != -1)
            {
                raw = raw.Substring(0, splittingPoint);
            }
            // Example: "/Date(86400000+0100)/" gives raw "86400000", so the result is 1970-01-02
            // 00:00.
            long jsonValue = long.Parse(raw);


            return origin.AddMilliseconds(jsonValue);
        }

        public static DateTime TimeWithoutMilliseconds(this DateTime date)
        {
            // Drops the sub-second ticks and keeps the Kind; 12:00:05.789 becomes 12:00:05.
            return new DateTime(date.Ticks - (date.Ticks % TimeSpan.TicksPerSecond), date.Kind);
        }

    }
}
