using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	/// <summary>
	/// Represents the repository implementation for the <see cref="P_CONDITIONNEMENT"/> object.
	/// </summary>
	internal class P_CONDITIONNEMENTRepository : SageRepositoryV1<P_CONDITIONNEMENT>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="P_CONDITIONNEMENTRepository"/> class.
		/// </summary>
		/// <param name="context">The datasource context object.</param>
		public P_CONDITIONNEMENTRepository(ISageContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Gets the name of the table target.
		/// </summary>
		/// <returns></returns>
		public override string GetTableName()
		{
			// This string names the target table and must match the database table name exactly.
			return "P_CONDITIONNEMENT";
		}

		/// <summary>
		/// Gets the <see cref="P_CONDITIONNEMENT"/> object from the specified <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dataRow">The data row.</param>
		/// <returns></returns>
		public override P_CONDITIONNEMENT GetObjectFromDataRow(DataRow dataRow)
		{
			// Each column equal to DBNull becomes null; any other value is cast straight to the
			// property type, so a column of a different type throws InvalidCastException.
			P_CONDITIONNEMENT toReturn = new P_CONDITIONNEMENT()
			{
				IsInitializing = true,
				P_Conditionnement = dataRow["P_Conditionnement"] != System.DBNull.Value ? (String)dataRow["P_Conditionnement"] : null,
				cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (Int16?)dataRow["cbIndice"] : null
			};
			// IsInitializing stays true while the columns are copied and is cleared only once the
			// object is complete.
			toReturn.IsInitializing = false;
			return toReturn;
		}

		/// <summary>
		/// Gets a <see cref="SqlParameter"/> object from the specified <see cref="P_CONDITIONNEMENT"/> object property value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, P_CONDITIONNEMENT item)
		{
			SqlParameter toReturn = new SqlParameter();
			// The parameter name is the field name with diacritics removed and an @ prefix, such
			// as @cbIndice.
			toReturn.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "P_Conditionnement":
					toReturn.SqlDbType = SqlDbType.VarChar;
					toReturn.Value = item.P_Conditionnement;
					// A null string is sent as DBNull.Value so the column is stored as NULL.
					if (item.P_Conditionnement == null)
						toReturn.Value = DBNull.Value;
					break;
				case "cbIndice":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					toReturn.Value = item.cbIndice;
					if (!item.cbIndice.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				default:
					// Unknown field names return null rather than throwing, so callers must check
					// the result.
					return null;
			}
			return toReturn;
		}
	}
}
