/*
 * Maps the P_REGLEMENT table, ten columns wide, between DataRows and P_REGLEMENT objects. It also
 * produces a typed SqlParameter for any one of those columns on request. Six columns are strings
 * (VarChar), three are 16-bit integers (SmallInt) and two are 32-bit integers (Int). Each column
 * is nullable, and a database null and a C# null stand for each other in both directions. The base
 * class SageRepositoryV1 receives the context and relies on GetTableName, GetObjectFromDataRow and
 * GetSqlParameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class P_REGLEMENTRepository : SageRepositoryV1<P_REGLEMENT>
    {
        public P_REGLEMENTRepository(ISageContext context)
			: base (context)
        {
        }

        public override string GetTableName()
        {
            return "P_REGLEMENT";
        }

        public override P_REGLEMENT GetObjectFromDataRow(DataRow dataRow)
        {
			// IsInitializing is set in the initializer so it is already true before the first
			// column is assigned, and it is cleared only after all ten assignments.
			var item = new P_REGLEMENT{IsInitializing = true};
			item.R_Intitule			= (dataRow["R_Intitule"] != DBNull.Value ? (String)dataRow["R_Intitule"] : null);
			item.R_Code				= (dataRow["R_Code"] != DBNull.Value ? (String)dataRow["R_Code"] : null);
			// Each cast unboxes to the exact type, Int16? here, so a column holding another
			// numeric type throws InvalidCastException instead of converting.
			item.R_ModePaieDebit	= (dataRow["R_ModePaieDebit"] != DBNull.Value ? (Int16?)dataRow["R_ModePaieDebit"] : null);
			item.R_ModePaieCredit	= (dataRow["R_ModePaieCredit"] != DBNull.Value ? (Int16?)dataRow["R_ModePaieCredit"] : null);
			item.IB_AFBDecaissPrinc	= (dataRow["IB_AFBDecaissPrinc"] != DBNull.Value ? (String)dataRow["IB_AFBDecaissPrinc"] : null);
			item.IB_AFBEncaissPrinc	= (dataRow["IB_AFBEncaissPrinc"] != DBNull.Value ? (String)dataRow["IB_AFBEncaissPrinc"] : null);
			// These two columns use Int32?, unlike the Int16? columns, and must hold 32-bit values
			// for the unboxing to succeed.
			item.EB_NoDecaiss		= (dataRow["EB_NoDecaiss"] != DBNull.Value ? (Int32?)dataRow["EB_NoDecaiss"] : null);
			item.EB_NoEncaiss		= (dataRow["EB_NoEncaiss"] != DBNull.Value ? (Int32?)dataRow["EB_NoEncaiss"] : null);
			item.R_EdiCode			= (dataRow["R_EdiCode"] != DBNull.Value ? (String)dataRow["R_EdiCode"] : null);
			item.cbIndice			= (dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null);
			
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, P_REGLEMENT item)
		{
			var sqlParameter = new SqlParameter();
			// The parameter name is "@" followed by the field name after RemoveDiacritics.
			// Matching in the switch uses the original name, so the two can differ.
			sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
			// The string switch is case-sensitive: "r_code" reaches the default branch, not the
			// R_Code case.
			switch (fieldName)
			{
				case "R_Intitule":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					// A null reference is replaced by DBNull.Value, since ADO.NET treats a
					// parameter whose Value is null as not supplied.
					if (item.R_Intitule == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.R_Intitule;
					break;
				case "R_Code":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					if (item.R_Code == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.R_Code;
					break;
				case "R_ModePaieDebit":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.R_ModePaieDebit.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.R_ModePaieDebit;
					break;
				case "R_ModePaieCredit":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.R_ModePaieCredit.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.R_ModePaieCredit;
					break;
				case "IB_AFBDecaissPrinc":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					if (item.IB_AFBDecaissPrinc == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.IB_AFBDecaissPrinc;
					break;
				case "IB_AFBEncaissPrinc":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					if (item.IB_AFBEncaissPrinc == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.IB_AFBEncaissPrinc;
					break;
				case "EB_NoDecaiss":
					// Int matches the Int32? type read for this column in GetObjectFromDataRow, so
					// values keep their width in both directions.
					sqlParameter.SqlDbType	= System.Data.SqlDbType.Int;
					if (!item.EB_NoDecaiss.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.EB_NoDecaiss;
					break;
				case "EB_NoEncaiss":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.Int;
					if (!item.EB_NoEncaiss.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.EB_NoEncaiss;
					break;
				case "R_EdiCode":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					if (item.R_EdiCode == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.R_EdiCode;
					break;
				case "cbIndice":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.cbIndice.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.cbIndice;
					break;
				// An unknown field name returns null, and the parameter created above is dropped.
				default:
					return null;
			}
			return sqlParameter;
        }
	}
}
