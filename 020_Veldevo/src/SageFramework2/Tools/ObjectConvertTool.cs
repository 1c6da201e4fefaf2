/*
 * Converts loosely typed values, such as DataRow cells, into strings, numbers and dates, mapping
 * null and DBNull to the default of the target type.
 */
using System;

namespace SageFramework2.Tools
{
    internal static class ObjectConvertTool
    {

        public static string GetString(object objet)
        {
            return ConvertToType(objet, o => Convert.ToString(o));
        }

        public static decimal? GetDecimalNullable(object objet)
        {
            return ConvertToType(objet, o => (decimal?)Convert.ToDecimal(o));
        }

        public static decimal GetDecimal(object objet)
        {
            return ConvertToType(objet, o => Convert.ToDecimal(o));
        }

        public static int? GetIntNullable(object objet)
        {
            return ConvertToType(objet, o => (int?)Convert.ToInt32(o));
        }

        public static int GetInt(object objet)
        {
            return ConvertToType(objet, o => Convert.ToInt32(o));
        }

        public static short? GetShortNullable(object objet)
        {
            // The cast makes the lambda return short?, so T is inferred as nullable and DBNull
            // yields null rather than 0.
            return ConvertToType(objet, o => (short?)Convert.ToInt16(o));
        }

        public static short GetShort(object objet)
        {
            return ConvertToType(objet, o => Convert.ToInt16(o));
        }

        public static DateTime? GetDateTimeNullable(object objet)
        {
            return ConvertToType(objet, o => (DateTime?)Convert.ToDateTime(o));
        }

        public static DateTime GetDateTime(object objet)
        {
            return ConvertToType(objet, o => Convert.ToDateTime(o));
        }

        /// <summary>
        /// Null and DBNull go straight to default(T): null for nullable targets and strings, but 0
        /// or DateTime.MinValue for the non-nullable ones, so a missing value then looks like a
        /// real zero. Any other value goes to the Convert call, which throws on an incompatible
        /// value.
        /// </summary>
        private static T ConvertToType<T>(object objet, Func<object, T> convertFunction)
        {
            if (convertFunction == null)
                throw new ArgumentNullException(nameof(convertFunction));

            if (objet == null || objet == DBNull.Value)
                return default(T);

            return convertFunction(objet);
        }
    }
}
