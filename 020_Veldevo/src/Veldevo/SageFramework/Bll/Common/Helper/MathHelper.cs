/*
 * Raises a decimal to a decimal power by converting both to double, so the result carries double
 * precision only.
 */
namespace Veldevo.SageFramework.Bll.Common.Helper
{
    using System;

    public static class MathHelper
    {
        public static decimal Pow(this decimal x, decimal y)
        {
            var baseValue = Convert.ToDouble(x);
            var exponent = Convert.ToDouble(y);
            // Convert.ToDecimal throws OverflowException on NaN or infinity, e.g. (-8m).Pow(1m/3)
            // where Math.Pow returns NaN.
            return Convert.ToDecimal(Math.Pow(baseValue, exponent));
        }
    }
}
