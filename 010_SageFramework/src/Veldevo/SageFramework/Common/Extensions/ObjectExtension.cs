/*
 * Turns a value read from a DataRow column into a nullable string, int, decimal or DateTime. Null
 * and DBNull both give null, and any other value goes through the matching Convert method.
 */
using System;

namespace Veldevo.SageFramework.Common.Extensions
{
    /// <summary>
    /// Reads a value taken from a DataRow column; DBNull and null both give null.
    /// </summary>
    public static class ObjectExtension
    {
        public static string DbString(this object value)
        {
            return value == null || value == DBNull.Value ? null : Convert.ToString(value);
        }

        public static int? DbInt(this object value)
        {
            // A string such as "12" converts to 12, and text that is not a number throws instead
            // of giving null.
            return value == null || value == DBNull.Value ? new int?() : Convert.ToInt32(value);
        }

        public static decimal? DbDecimal(this object value)
        {
            return value == null || value == DBNull.Value ? new decimal?() : Convert.ToDecimal(value);
        }

        public static DateTime? DbDate(this object value)
        {
            return value == null || value == DBNull.Value ? new DateTime?() : Convert.ToDateTime(value);
        }
    }
}
