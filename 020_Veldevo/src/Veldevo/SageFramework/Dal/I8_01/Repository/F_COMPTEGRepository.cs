/*
 * Maps rows of the F_COMPTEG table to F_COMPTEG objects, and single fields of such an object to
 * typed SqlParameter instances, in the same pattern as F_COLLABORATEURRepository.
 * GetObjectFromDataRow turns DBNull into null for every column except CG_Num. GetSqlParameter
 * turns null back into DBNull.Value for every field except CG_Num. CG_Num is therefore treated as
 * always present: it is read in the object initializer and sent as is. The methods share no state
 * and can be called in any order.
 */
using Veldevo.SageFramework.Common.Extension;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	internal class F_COMPTEGRepository : SageRepositoryV1<F_COMPTEG>
	{
		public F_COMPTEGRepository(ISageContext context) 
        : base(context)
        {
        }
    
        public override string GetTableName()
        {
            return "F_COMPTEG";
        }

		public override F_COMPTEG GetObjectFromDataRow(DataRow dataRow)
		{
			// CG_Num is cast with no DBNull test, so a row whose CG_Num is NULL throws
			// InvalidCastException here and no object is returned; every other column may be NULL.
			// Because it sits in the initializer next to IsInitializing = true, it is also
			// assigned while the flag is raised.
			var dto = new F_COMPTEG{ IsInitializing = true, CG_Num = (string)dataRow["CG_Num"]};
			// Short columns are unboxed to short?, so the row must hold Int16 values. A stored 1
			// gives (short?)1, a NULL gives null, and an int value would throw.
			dto.CG_Type = dataRow["CG_Type"] == DBNull.Value ? null : (short?)dataRow["CG_Type"];
			dto.CG_Intitule = dataRow["CG_Intitule"] == DBNull.Value ? null : (string)dataRow["CG_Intitule"];
			dto.CG_Classement = dataRow["CG_Classement"] == DBNull.Value ? null : (string)dataRow["CG_Classement"];
			dto.N_Nature = dataRow["N_Nature"] == DBNull.Value ? null : (short?)dataRow["N_Nature"];
			dto.CG_Report = dataRow["CG_Report"] == DBNull.Value ? null : (short?)dataRow["CG_Report"];
			dto.CR_Num = dataRow["CR_Num"] == DBNull.Value ? null : (string)dataRow["CR_Num"];
			dto.CG_Raccourci = dataRow["CG_Raccourci"] == DBNull.Value ? null : (string)dataRow["CG_Raccourci"];
			dto.CG_Saut = dataRow["CG_Saut"] == DBNull.Value ? null : (short?)dataRow["CG_Saut"];
			dto.CG_Regroup = dataRow["CG_Regroup"] == DBNull.Value ? null : (short?)dataRow["CG_Regroup"];
			dto.CG_Analytique = dataRow["CG_Analytique"] == DBNull.Value ? null : (short?)dataRow["CG_Analytique"];
			dto.CG_Echeance = dataRow["CG_Echeance"] == DBNull.Value ? null : (short?)dataRow["CG_Echeance"];
			dto.CG_Quantite = dataRow["CG_Quantite"] == DBNull.Value ? null : (short?)dataRow["CG_Quantite"];
			dto.CG_Lettrage = dataRow["CG_Lettrage"] == DBNull.Value ? null : (short?)dataRow["CG_Lettrage"];
			dto.CG_Tiers = dataRow["CG_Tiers"] == DBNull.Value ? null : (short?)dataRow["CG_Tiers"];
			// Dates are read at full DateTime precision but sent back as SmallDateTime, which
			// keeps only minutes, so seconds read here are lost on a write back.
			dto.CG_DateCreate = dataRow["CG_DateCreate"] == DBNull.Value ? null : (DateTime?)dataRow["CG_DateCreate"];
			dto.CG_Devise = dataRow["CG_Devise"] == DBNull.Value ? null : (short?)dataRow["CG_Devise"];
			dto.N_Devise = dataRow["N_Devise"] == DBNull.Value ? null : (short?)dataRow["N_Devise"];
			dto.TA_Code = dataRow["TA_Code"] == DBNull.Value ? null : (string)dataRow["TA_Code"];
			dto.CG_Sommeil = dataRow["CG_Sommeil"] == DBNull.Value ? null : (short?)dataRow["CG_Sommeil"];
			dto.CG_ReportAnal = dataRow["CG_ReportAnal"] == DBNull.Value ? null : (short?)dataRow["CG_ReportAnal"];
			dto.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
			dto.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];

			// Cleared only once every column is read, so the setters above always run with the
			// flag set.
			dto.IsInitializing = false;
			return dto;
		}
		/// <summary>
		/// Returns null for any name outside the case labels; matching is exact and case-sensitive.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_COMPTEG item)
		{
			var parameter = new SqlParameter();
			// The parameter name is '@' plus fieldName after TextHelper.RemoveDiacritics, and the
			// SQL that consumes it must use that same transformed name.
			parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			switch (fieldName)
			{
				// CG_Num is assigned directly, with no DBNull substitution. A null CG_Num
				// therefore leaves Value null, which ADO.NET treats as a parameter not supplied,
				// whereas every other case maps null to DBNull.Value.
				case "CG_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CG_Num;
					break;
				case "CG_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					// Only a missing value maps to DBNull; CG_Type 0 is sent as 0, not as NULL.
					if (!item.CG_Type.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Type;
					break;
				case "CG_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Intitule == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Intitule;
					break;
				case "CG_Classement":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Classement == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Classement;
					break;
				case "N_Nature":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Nature.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.N_Nature;
					break;
				case "CG_Report":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Report.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Report;
					break;
				case "CR_Num":
					// VarChar with no Size set, so the length is inferred from the value when the
					// command runs.
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CR_Num == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CR_Num;
					break;
				case "CG_Raccourci":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Raccourci == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Raccourci;
					break;
				case "CG_Saut":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Saut.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Saut;
					break;
				case "CG_Regroup":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Regroup.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Regroup;
					break;
				case "CG_Analytique":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Analytique.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Analytique;
					break;
				case "CG_Echeance":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Echeance.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Echeance;
					break;
				case "CG_Quantite":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Quantite.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Quantite;
					break;
				case "CG_Lettrage":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Lettrage.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Lettrage;
					break;
				case "CG_Tiers":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Tiers.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Tiers;
					break;
				case "CG_DateCreate":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.CG_DateCreate.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_DateCreate;
					break;
				case "CG_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Devise.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Devise;
					break;
				case "N_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Devise.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.N_Devise;
					break;
				case "TA_Code":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.TA_Code == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.TA_Code;
					break;
				case "CG_Sommeil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Sommeil.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_Sommeil;
					break;
				case "CG_ReportAnal":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_ReportAnal.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CG_ReportAnal;
					break;
				case "cbCreateur":
					// cbCreateur is the only field sent as fixed-length Char.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbModification;
					break;
				// Unknown field names end here, and the parameter built so far is dropped.
				default:
					return null;
			}
			return parameter;
		}
	}
}
