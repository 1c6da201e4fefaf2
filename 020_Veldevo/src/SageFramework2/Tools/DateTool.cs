using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace SageFramework2.Tools
{
    /// <summary>
    /// Fourni des méthodes de test, d'analyse, de traitement de valeurs de type date
    /// </summary>
    public static class DateTool
    {
        /// <summary>
        /// Force une valeur inconnue à devenir une date
        /// </summary>
        /// <param name="value">Valeur à convertir en date</param>
        /// <param name="typeInfoLibreDate">Type d'information libre de type date (Date ou DateHeure)</param>
        /// <returns>La date convertit du paramètre value</returns>
        public static DateTime ConvertToDate(object value, TypeInfoLibre typeInfoLibreDate)
        {
            // Only date and date-time free-information types are accepted, since they set the
            // allowed range.
            if (typeInfoLibreDate != TypeInfoLibre.SmallDate && typeInfoLibreDate != TypeInfoLibre.LongDate)
                throw new ArgumentException("Le paramètre typeInfoLibreDate doit être un type d'information libre date !");

            DateTime minDateTime = SqlSmallDateTime.MinValue;
            DateTime maxDateTime = SqlSmallDateTime.MaxValue;

            // Date-time fields use the wider SqlDateTime range; plain dates keep the
            // SqlSmallDateTime range.
            if (typeInfoLibreDate == TypeInfoLibre.LongDate)
            {
                minDateTime = SqlDateTime.MinValue;
                maxDateTime = SqlDateTime.MaxValue;
            }

            DateTime result = minDateTime;
            try
            {
                // Strings in the "/Date(ms+zone)/" form are parsed as milliseconds since 1970.
                if (value.ToString().Contains("/Date"))
                    result = ParseDateTimeFromStringLiteral(value.ToString());
                else
                    result = Convert.ToDateTime(value);
            }
            catch
            {
                // Falls back to culture-aware parsing before giving up; a null value throws
                // NullReferenceException rather than the ArgumentException below.
                if (!DateTime.TryParse(value.ToString(), out result))
                {
                    throw new ArgumentException(string.Format("Impossible de convertir la valeur '{0}' en une date !", value));
                }
            }

            // Out-of-range dates are clamped to the column bounds instead of failing the insert.
            if (result < minDateTime)
                return minDateTime;

            if (result > maxDateTime)
                return maxDateTime;

            // Only in-range results drop the time part; clamped bounds are returned with their own
            // time.
            return result.Date;
        }

        public static DateTime ParseDateTimeFromStringLiteral(string str)
        {

            //ParseDateTimeFromStringLiteral String exemple "/Date(1500948340000+0200)/"
            //Manipulation pour récupération date en DateTime

            var initializer = new DateTime(1970, 1, 1);

            // "/Date(1500948340000+0200)/" becomes "1500948340000+0200" here.
            var epochStr = str
                .Replace(@"/Date(", "")
                .Replace(@")/", "");

            // On comprends que le signe + indique l'ecart du fuseau horaire
            var timezoneSignIndex = -1;

            // The offset after "+" or the last "-" is cut off and never applied, so the result is
            // the raw epoch time. A leading "-" (index 0) is kept as the sign of a date before
            // 1970.
            timezoneSignIndex = epochStr.IndexOf("+");

            if (timezoneSignIndex == -1)
                timezoneSignIndex = epochStr.LastIndexOf("-");

            if (timezoneSignIndex > 0)
                epochStr = epochStr.Substring(0, timezoneSignIndex);


            // Parse datetime in epoch format to number of miliseconds elapsed since Epoch
            var epoch = long.Parse(epochStr);

            return initializer.AddMilliseconds(epoch);
        }
    }
}
