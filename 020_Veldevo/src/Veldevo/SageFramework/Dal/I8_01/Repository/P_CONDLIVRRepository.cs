using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	/// <summary>
	/// Represents the repository implementation for the <see cref="P_CONDLIVR"/> object.
	/// </summary>
	internal class P_CONDLIVRRepository : SageRepositoryV1<P_CONDLIVR>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="P_CONDLIVRRepository"/> class.
		/// </summary>
		/// <param name="context">The datasource context object.</param>
		public P_CONDLIVRRepository(ISageContext context)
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
			return "P_CONDLIVR";
		}

		/// <summary>
		/// Gets the <see cref="P_CONDLIVR"/> object from the specified <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dataRow">The data row.</param>
		/// <returns></returns>
		public override P_CONDLIVR GetObjectFromDataRow(DataRow dataRow)
		{
			// Both C_Intitule and C_Mode are read as strings; a DBNull column becomes null for
			// either property.
			P_CONDLIVR toReturn = new P_CONDLIVR()
			{
				IsInitializing = true,
				C_Intitule = dataRow["C_Intitule"] != System.DBNull.Value ? (String)dataRow["C_Intitule"] : null,
				C_Mode = dataRow["C_Mode"] != System.DBNull.Value ? (String)dataRow["C_Mode"] : null,
				cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (Int16?)dataRow["cbIndice"] : null
			};
			// The flag is cleared only after all three columns are assigned.
			toReturn.IsInitializing = false;
			return toReturn;
		}

		/// <summary>
		/// Gets a <see cref="SqlParameter"/> object from the specified <see cref="P_CONDLIVR"/> object property value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, P_CONDLIVR item)
		{
			SqlParameter toReturn = new SqlParameter();
			// Diacritics are stripped for the parameter name only; the case labels below compare
			// against the raw field name.
			toReturn.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "C_Intitule":
					toReturn.SqlDbType = SqlDbType.VarChar;
					toReturn.Value = item.C_Intitule;
					if (item.C_Intitule == null)
						toReturn.Value = DBNull.Value;
					break;
				case "C_Mode":
					toReturn.SqlDbType = SqlDbType.VarChar;
					toReturn.Value = item.C_Mode;
					// C_Mode is sent as VarChar, and a null value is sent as DBNull.Value.
					if (item.C_Mode == null)
						toReturn.Value = DBNull.Value;
					break;
				case "cbIndice":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					toReturn.Value = item.cbIndice;
					if (!item.cbIndice.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				default:
					// Returns null for a field name without a mapping, so callers must check the
					// result.
					return null;
			}
			return toReturn;
		}
	}
}
