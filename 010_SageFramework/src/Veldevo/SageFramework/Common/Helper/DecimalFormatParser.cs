using System;
using System.Globalization;
using System.Linq;

namespace Veldevo.SageFramework.Common.Helper
{
    /// <summary>
    /// Counts the decimal places a number format asks for.
    /// </summary>
    public static class DecimalFormatParser
    {
        /// <summary>
        /// get the number of decimal place that are in a format
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>

        public static short Parse(string format)
        {
            var separators = new[]
            {
                Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), ',', '.',
            };
            var decimalSeparators = new[]
            {
                Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), '.',
            };
            // Only the text after the last separator is kept. Example: "#,##0.00" gives "00", so
            // 2; a format with no decimal separator ('.' or the culture's), such as "0", or "#,##0"
            // when the culture's separator is not ',', gives 0.
            var decimalPart = format.Split(separators, StringSplitOptions.RemoveEmptyEntries).LastOrDefault();

            // An empty format splits into no parts, and then 2 places are assumed.
            if (decimalPart == null)
                return 2;

            if (format.IndexOfAny(decimalSeparators) < 0)
                return 0;

            return (short)decimalPart.Where(o => o == '#' || Char.IsNumber(o)).Count();
        }
    }
}
