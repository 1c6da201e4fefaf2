/*
 * Maps rows of the F_CATALOGUE table to F_CATALOGUE objects and back, as overrides of
 * SageRepositoryV1. It follows the same rules as the calendar repository: DBNull is read as null
 * for every column except CL_Intitule, a null is written back as DBNull.Value, and an unknown
 * field name yields a null parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	internal class F_CATALOGUERepository : SageRepositoryV1<F_CATALOGUE>
	{
		public F_CATALOGUERepository(ISageContext context)
			: base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_CATALOGUE";
		}

		public override F_CATALOGUE GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing stays true while the eight columns are copied and is cleared just
			// before the object is returned.
			F_CATALOGUE f_CATALOGUE = new F_CATALOGUE
			{
				IsInitializing = true
			};
			f_CATALOGUE.CL_No = (int?)((dataRow["CL_No"] != DBNull.Value) ? dataRow["CL_No"] : null);
			// Read without a DBNull test, so a NULL CL_Intitule throws InvalidCastException.
			f_CATALOGUE.CL_Intitule = (string)dataRow["CL_Intitule"];
			f_CATALOGUE.CL_Code = ((dataRow["CL_Code"] != DBNull.Value) ? ((string)dataRow["CL_Code"]) : null);
			f_CATALOGUE.CL_Stock = (short?)((dataRow["CL_Stock"] != DBNull.Value) ? dataRow["CL_Stock"] : null);
			// Must hold a boxed int, like CL_No. DBNull gives null.
			f_CATALOGUE.CL_NoParent = (int?)((dataRow["CL_NoParent"] != DBNull.Value) ? dataRow["CL_NoParent"] : null);
			f_CATALOGUE.CL_Niveau = (short?)((dataRow["CL_Niveau"] != DBNull.Value) ? dataRow["CL_Niveau"] : null);
			f_CATALOGUE.cbCreateur = ((dataRow["cbCreateur"] != DBNull.Value) ? ((string)dataRow["cbCreateur"]) : null);
			f_CATALOGUE.cbModification = (DateTime?)((dataRow["cbModification"] != DBNull.Value) ? dataRow["cbModification"] : null);
			f_CATALOGUE.IsInitializing = false;
			return f_CATALOGUE;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_CATALOGUE item)
		{
			SqlParameter sqlParameter = new SqlParameter();
			// The parameter name is "@" plus the helper's result. The case labels match the raw
			// fieldName.
			sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			switch (fieldName)
			{
			case "CL_No":
				sqlParameter.SqlDbType = SqlDbType.Int;
				sqlParameter.Value = (object)((!item.CL_No.HasValue) ? ((object)DBNull.Value) : ((object)item.CL_No));
				break;
			case "CL_Intitule":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				// Assigned with no DBNull substitution, so a null CL_Intitule leaves Value null.
				sqlParameter.Value = (object)item.CL_Intitule;
				break;
			case "CL_Code":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				sqlParameter.Value = (object)((item.CL_Code != null) ? ((object)item.CL_Code) : ((object)DBNull.Value));
				break;
			case "CL_Stock":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CL_Stock.HasValue) ? ((object)DBNull.Value) : ((object)item.CL_Stock));
				break;
			case "CL_NoParent":
				sqlParameter.SqlDbType = SqlDbType.Int;
				sqlParameter.Value = (object)((!item.CL_NoParent.HasValue) ? ((object)DBNull.Value) : ((object)item.CL_NoParent));
				break;
			case "CL_Niveau":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CL_Niveau.HasValue) ? ((object)DBNull.Value) : ((object)item.CL_Niveau));
				break;
			case "cbCreateur":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.cbCreateur != null) ? ((object)item.cbCreateur) : ((object)DBNull.Value));
				break;
			case "cbModification":
				sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
				sqlParameter.Value = (object)((!item.cbModification.HasValue) ? ((object)DBNull.Value) : ((object)item.cbModification));
				break;
			default:
				// Unlisted or differently cased names return null, so the caller must check for
				// it.
				return null;
			}
			return sqlParameter;
		}
	}
}
