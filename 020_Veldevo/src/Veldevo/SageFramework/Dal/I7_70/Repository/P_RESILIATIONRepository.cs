/*
 * Maps P_RESILIATION rows to objects and back, for a table with two columns: R_Resiliation as a
 * string and VarChar, and cbIndice as Int16? and SmallInt. Each column name appears in both
 * methods, so adding a column needs a new line in GetObjectFromDataRow and a new case in
 * GetSqlParameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	/// P_RESILIATION.
	/// </summary>
	internal class P_RESILIATIONRepository : SageRepositoryV1<P_RESILIATION>
	{
		public P_RESILIATIONRepository(ISageContext context) : base(context)
		{

		}

		public override string GetTableName()
		{
			return "P_RESILIATION";
		}
		public override P_RESILIATION GetObjectFromDataRow(DataRow dataRow)
		{
			P_RESILIATION item;

			// Both properties are assigned only while IsInitializing is true; it is false again on
			// return.
			item = new P_RESILIATION { IsInitializing = true };
			item.R_Resiliation = (dataRow["R_Resiliation"] != DBNull.Value) ? (string)dataRow["R_Resiliation"] : null;
			item.cbIndice = (dataRow["cbIndice"] != DBNull.Value) ? (Int16?)dataRow["cbIndice"] : (Int16?)null;
			item.IsInitializing = false;

			return item;
		}
		public override SqlParameter GetSqlParameter(string fieldName, P_RESILIATION item)
		{
			SqlParameter param;

			param = new SqlParameter();
			// For "R_Resiliation" this gives "@R_Resiliation". A null property is then sent as
			// DBNull.Value.
			param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

			switch (fieldName)
			{
				case "R_Resiliation":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.R_Resiliation == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.R_Resiliation;
						break;
					}
				case "cbIndice":
					{
						param.SqlDbType = SqlDbType.SmallInt;
						if (item.cbIndice == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.cbIndice;
						break;
					}

				default:
					// Any name other than the two columns returns null.
					return null;
			}

			return param;
		}
	}
}
