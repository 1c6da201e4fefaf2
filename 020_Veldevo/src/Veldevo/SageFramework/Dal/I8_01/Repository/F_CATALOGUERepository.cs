/*
 * Reads F_CATALOGUE rows into F_CATALOGUE objects and builds one typed SqlParameter per named
 * column for writes, in the same way as the F_BANQUET repository. DBNull becomes null on read, and
 * null becomes DBNull.Value on write.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	internal class F_CATALOGUERepository : SageRepositoryV1<F_CATALOGUE>
	{
		public F_CATALOGUERepository(ISageContext context) : base(context) { }
	
		public override string GetTableName()
		{
			return "F_CATALOGUE";
		}
		
		/// <summary>
		/// CL_Intitule is the only column cast without a DBNull check, so a NULL title throws
		/// InvalidCastException. CL_No and CL_NoParent unbox as int?, so those columns must come
		/// back as Int32.
		/// </summary>
		public override F_CATALOGUE GetObjectFromDataRow(DataRow dataRow)
		{
			var dbItem = new F_CATALOGUE {
				IsInitializing = true
				,CL_No = dataRow["CL_No"] != DBNull.Value ? (int?)dataRow["CL_No"] : null
				,CL_Intitule = (string)dataRow["CL_Intitule"]
				,CL_Code = dataRow["CL_Code"] != DBNull.Value ? (string)dataRow["CL_Code"] : null
				,CL_Stock = dataRow["CL_Stock"] != DBNull.Value ? (Int16?)dataRow["CL_Stock"] : null
				,CL_NoParent = dataRow["CL_NoParent"] != DBNull.Value ? (int?)dataRow["CL_NoParent"] : null
				,CL_Niveau = dataRow["CL_Niveau"] != DBNull.Value ? (Int16?)dataRow["CL_Niveau"] : null
				,cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null
				,cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
			};
			
			// Cleared after all assignments, so the flag is true only while the initializer runs.
			dbItem.IsInitializing = false;
			return dbItem;
		}
			
		public override SqlParameter GetSqlParameter(string fieldName, F_CATALOGUE item)
		{
			var sqlParam = new SqlParameter();
			// The name is derived from fieldName, but the switch below compares the raw fieldName.
			sqlParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			
			switch (fieldName)
			{
				case "CL_No":
					sqlParam.SqlDbType = SqlDbType.Int;
					if (!item.CL_No.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.CL_No;
					break;
				
				// There is no null branch here: a null CL_Intitule leaves Value null, which
				// ADO.NET treats as an unsupplied parameter rather than SQL NULL.
				case "CL_Intitule":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					sqlParam.Value = item.CL_Intitule;
					break;
				
				case "CL_Code":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.CL_Code == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.CL_Code;
					break;
				
				case "CL_Stock":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.CL_Stock.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.CL_Stock;
					break;
				
				case "CL_NoParent":
					sqlParam.SqlDbType = SqlDbType.Int;
					if (!item.CL_NoParent.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.CL_NoParent;
					break;
				
				case "CL_Niveau":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.CL_Niveau.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.CL_Niveau;
					break;
				
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char; the other text columns are VarChar.
					sqlParam.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.cbCreateur;
					break;
				
				case "cbModification":
					sqlParam.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.cbModification;
					break;
				
				// Names outside these eight columns return null rather than throwing.
				default:
					return null;
			}
			
			return sqlParam;
		}
	}
}
