using System;

namespace Veldevo.SageFramework.Common.Extensions
{
    /// <summary>
    /// Conversions for the Objets Métiers fields, which are double.
    /// </summary>
    public static class DecimalExtension
    {
        public static double ToDouble(this decimal value)
        {
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Same value without the zeros that end its decimal part (1.2500 gives 1.25).
        /// </summary>
        public static decimal RemoveTrailingZero(this decimal value)
        {
            return value / 1.000000000000000000000000000000000m;
        }

        /// <summary>
        /// Number of decimal digits the value is stored with.
        /// </summary>
        public static int GetScale(this decimal value)
        {
            return (decimal.GetBits(value)[3] >> 16) & 0xFF;
        }
    }
}
