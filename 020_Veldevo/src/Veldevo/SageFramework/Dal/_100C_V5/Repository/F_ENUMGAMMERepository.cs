/*
 * Maps rows of the F_ENUMGAMME table to F_ENUMGAMME objects, and fields back to SQL parameters,
 * for SageRepositoryV1. GetObjectFromDataRow and GetSqlParameter both cover the same eight
 * columns. Every column is nullable: DBNull becomes null when reading, and null becomes
 * DBNull.Value when writing.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_ENUMGAMMERepository : SageRepositoryV1<F_ENUMGAMME>
	{
        public F_ENUMGAMMERepository(ISageContext context) : base(context) { }

		public override string GetTableName()
		{
			return "F_ENUMGAMME";
		}

		/// <summary>
		/// Reads each of the eight columns by name; a missing column or a mismatched stored type
		/// throws, while DBNull simply gives null.
		/// </summary>
		public override F_ENUMGAMME GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is true only during this initializer; it is cleared just before the
			// object is returned.
			var item = new F_ENUMGAMME
			{
				IsInitializing = true,
				EG_Champ = (dataRow["EG_Champ"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["EG_Champ"],
				EG_Ligne = (dataRow["EG_Ligne"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["EG_Ligne"],
				EG_Enumere = (dataRow["EG_Enumere"] != DBNull.Value) ? (String)dataRow["EG_Enumere"] : (String)null,
				EG_BorneSup = (dataRow["EG_BorneSup"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["EG_BorneSup"],
				cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : (String)null,
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
				cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
				cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
			};
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Returns null for names outside the switch, so callers must handle a missing parameter.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_ENUMGAMME item)
		{
			var parameter = new SqlParameter();
			// The parameter name uses the diacritics-stripped form from
			// TextHelper.RemoveDiacritics, while the case labels compare against the raw fieldName
			// exactly.
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "EG_Champ":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EG_Champ == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EG_Champ;
					break;
				case "EG_Ligne":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EG_Ligne == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EG_Ligne;
					break;
				// EG_Enumere is the only VarChar column here. A null value is sent as
				// DBNull.Value.
				case "EG_Enumere":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EG_Enumere == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EG_Enumere;
					break;
				// EG_BorneSup is the only Decimal column. For example, a null EG_BorneSup gives
				// @EG_BorneSup as Decimal holding DBNull.Value.
				case "EG_BorneSup":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.EG_BorneSup == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EG_BorneSup;
					break;
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbModification;
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreation;
					break;
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreationUser;
					break;
				default:
					// Unknown or differently cased names end here, and null is returned.
					return null;
			}
			return parameter;
		}
	}
}
