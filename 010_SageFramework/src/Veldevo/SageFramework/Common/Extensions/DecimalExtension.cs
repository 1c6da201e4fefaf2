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
    }
}
