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
            // Only the text after the last separator is kept. Example: "#,##0.00" gives "00", so
            // 2; a format with no separator is counted whole, so "0" gives 1.
            var decimalPart = format.Split(separators, StringSplitOptions.RemoveEmptyEntries).LastOrDefault();

            // An empty format splits into no parts, and then 2 places are assumed.
            if (decimalPart == null)
                return 2;

            return (short)decimalPart.Where(o => o == '#' || Char.IsNumber(o)).Count();
        }
    }
}
