/*
 * Maps rows of the F_ENUMCOND table to F_ENUMCOND objects, and fields back to SQL parameters, for
 * SageRepositoryV1. GetObjectFromDataRow reads eight columns by name, and GetSqlParameter handles
 * the same eight. Every column here is nullable, so DBNull maps to null when reading and null maps
 * to DBNull.Value when writing.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_ENUMCONDRepository : SageRepositoryV1<F_ENUMCOND>
	{
        public F_ENUMCONDRepository(ISageContext context) : base(context) { }

		public override string GetTableName()
		{
			return "F_ENUMCOND";
		}

		/// <summary>
		/// A missing column makes the DataRow indexer throw. A stored value whose type differs from
		/// the cast target throws InvalidCastException. DBNull never throws here, because every
		/// property is nullable.
		/// </summary>
		public override F_ENUMCOND GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing stays true while the initializer assigns the properties, and it is
			// reset just before the object is returned.
			var item = new F_ENUMCOND
			{
				IsInitializing = true,
				EC_Champ = (dataRow["EC_Champ"] == DBNull.Value) ? (Int16?)null : (Int16?)dataRow["EC_Champ"],
				EC_Enumere = (dataRow["EC_Enumere"] != DBNull.Value) ? (String)dataRow["EC_Enumere"] : (String)null,
				EC_Quantite = (dataRow["EC_Quantite"] == DBNull.Value) ? (Decimal?)null : (Decimal?)dataRow["EC_Quantite"],
				EC_EdiCode = (dataRow["EC_EdiCode"] != DBNull.Value) ? (String)dataRow["EC_EdiCode"] : (String)null,
				cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : (String)null,
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
				cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
				cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
			};
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// A column name not listed in the switch returns null rather than a parameter.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_ENUMCOND item)
		{
			var parameter = new SqlParameter();
			// The name passes through TextHelper.RemoveDiacritics for the parameter name, but the
			// switch matches the raw fieldName case-sensitively. For example, "EC_Quantite" gives
			// "@EC_Quantite".
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "EC_Champ":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Champ == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EC_Champ;
					break;
				// EC_Enumere and EC_EdiCode go out as VarChar, while cbCreateur below uses Char. A
				// null string becomes DBNull.Value.
				case "EC_Enumere":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_Enumere == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EC_Enumere;
					break;
				case "EC_Quantite":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.EC_Quantite == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EC_Quantite;
					break;
				case "EC_EdiCode":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_EdiCode == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EC_EdiCode;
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
					// The parameter already built is dropped for unknown names.
					return null;
			}
			return parameter;
		}
	}
}
