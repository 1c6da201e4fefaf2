/*
 * Converts values between database form and CLR form, treating null and DBNull.Value as the same
 * absent value. CanDbNull prepares a value to be written, and the Db* readers turn an absent value
 * into null or an empty nullable.
 */
using System;
using System.Data;

namespace Keygen.Data
{
	/// <summary>Fournit des méthodes statiques pour la conversion d'objet de et vers la base de données.</summary>
	public static class DbConvertExtensions
	{
		public static bool IsDbNull(this object value)
		{
			return value == null || value == DBNull.Value;
		}

		public static object CanDbNull(this object value)
		{
			return value ?? DBNull.Value;
		}

		public static object NoDbNull(this object value)
		{
			return Convert.IsDBNull(value) ? null : value;
		}

		/// <summary>
		/// T should be a non-nullable type, because Convert.ChangeType does not target
		/// Nullable&lt;T&gt;; an absent value gives default(T), such as 0 for int.
		/// </summary>
		public static T DbConvert<T>(this object value)
		{
			return value.IsDbNull() ? default(T) : (T)Convert.ChangeType(value, typeof(T));
		}

		public static string DbString(this object value)
		{
			return value.IsDbNull() ? null : Convert.ToString(value);
		}

		public static short? DbInt16(this object value)
		{
			return value.IsDbNull() ? new short?() : Convert.ToInt16(value);
		}

		public static int? DbInt32(this object value)
		{
			return value.IsDbNull() ? new int?() : Convert.ToInt32(value);
		}

		public static long? DbInt64(this object value)
		{
			return value.IsDbNull() ? new long?() : Convert.ToInt64(value);
		}

		public static decimal? DbDecimal(this object value)
		{
			return value.IsDbNull() ? new decimal?() : Convert.ToDecimal(value);
		}

		public static DateTime? DbDate(this object value)
		{
			return value.IsDbNull() ? new DateTime?() : Convert.ToDateTime(value);
		}

		/// <summary>
		/// Any nonzero number means true, so 2 gives true and 0 gives false.
		/// </summary>
		public static bool? DbBool(this object value)
		{
			return value.IsDbNull() ? new bool?() : Convert.ToInt32(value) != 0;
		}

		public static Guid? DbGuid(this object value)
		{
			// Unboxes instead of converting, so the value must already be a Guid.
			return value.IsDbNull() ? new Guid?() : (Guid?)value;
		}
	}
}
