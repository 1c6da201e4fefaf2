/*
 * Runs raw SQL on the connection that a DbContext already holds. Scalar and reader commands open
 * that connection if it is closed and do not close it again. Scalar results pass through NoDbNull,
 * so database nulls come back as null and the typed helpers turn them into empty nullables.
 */
using Keygen.Data.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Keygen.Data
{
	internal static class DbContextExtensions
	{
		public static int ExecuteSql(this DbContext context, string sql, params object[] parameters)
		{
			return context.Database.ExecuteSqlCommand(sql, parameters);
		}

		/// <summary>
		/// Treats zero affected rows as a failed update; for example, an UPDATE whose WHERE matches
		/// no row throws instead of returning 0.
		/// </summary>
		public static int ExecuteSqlUpdate(this DbContext context, string sql, params object[] parameters)
		{
			var ret = context.ExecuteSql(sql, parameters);
			if (ret == 0)
				throw new DbUpdateException(Resources.Error_SqlUpdate);

			return ret;
		}

		public static object ExecuteScalar(this DbContext context, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			var connection = context.Database.Connection;
			var command = connection.CreateCommand();
			command.CommandText = sql;
			command.Parameters.AddRange(parameters);

			// Other connection states are left as they are, so a connection that is already open
			// is reused within the context.
			if (connection.State == ConnectionState.Closed)
				connection.Open();

			return command.ExecuteScalar().NoDbNull();
		}

		public static string ExecuteString(this DbContext context, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			// The as cast yields null for a non-string result; for example, a scalar int 5 returns
			// null rather than "5".
			return context.ExecuteScalar(sql, parameters) as string;
		}

		public static int? ExecuteInt(this DbContext context, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			// Convert.ToInt32 rounds a decimal result to the nearest even integer on a tie, so 2.5
			// gives 2 and 3.5 gives 4.
			return context.ExecuteScalar(sql, parameters).DbInt32();
		}

		public static short? ExecuteInt16(this DbContext context, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			return context.ExecuteScalar(sql, parameters).DbInt16();
		}

		public static decimal? ExecuteDecimal(this DbContext context, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			return context.ExecuteScalar(sql, parameters).DbDecimal();
		}

		public static IDataReader ExecuteReader(this DbContext context, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			var connection = context.Database.Connection;
			var command = connection.CreateCommand();
			command.CommandText = sql;
			command.Parameters.AddRange(parameters);

			if (connection.State == ConnectionState.Closed)
				connection.Open();

			// With SequentialAccess, callers must read the columns of each row in increasing
			// order.
			return command.ExecuteReader(CommandBehavior.SequentialAccess);
		}

		/// <summary>
		/// Only the first row is read; an empty result gives default(T), such as null for a class.
		/// </summary>
		public static T ExecuteObject<T>(this DbContext context, Func<IDataRecord, T> func, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			using (var reader = context.ExecuteReader(sql, parameters))
			{
				if (reader.Read())
					return func(reader);
			}

			return default(T);
		}

		/// <summary>
		/// Reads only the first column of each row, converted with DbConvert, so a null cell
		/// becomes default(T).
		/// </summary>
		public static List<T> ExecuteList<T>(this DbContext context, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			var list = new List<T>();
			using (var reader = context.ExecuteReader(sql, parameters))
			{
				while (reader.Read())
					list.Add(reader[0].DbConvert<T>());
			}

			return list;
		}

		public static List<T> ExecuteList<T>(this DbContext context, Func<IDataRecord, T> func, string sql, params System.Data.Common.DbParameter[] parameters)
		{
			var list = new List<T>();
			using (var reader = context.ExecuteReader(sql, parameters))
			{
				while (reader.Read())
					list.Add(func(reader));
			}

			return list;
		}
	}
}
