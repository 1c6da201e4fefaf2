/*
 * Converts between rows of the F_CONTACTT table and F_CONTACTT objects by filling in the three
 * SageRepositoryV1 hooks. GetTableName supplies the table name, GetObjectFromDataRow reads one
 * DataRow into a new object, and GetSqlParameter turns a single named column of an object into a
 * typed SqlParameter. Both mapping methods handle the same seventeen columns with matching types,
 * so reads and writes stay aligned only while the two lists are edited together. No fields are
 * declared, and the context goes straight to the base constructor.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{	
	internal class F_CONTACTTRepository : SageRepositoryV1<F_CONTACTT>
	{
		public F_CONTACTTRepository(ISageContext context) : base(context)
		{
		}

		public override string GetTableName()
		{
            return "F_CONTACTT";
		}

		/// <summary>
		/// Reads one row into a new object. A column missing from the row's table makes the DataRow
		/// indexer throw ArgumentException. A value boxed as a different type than its cast, such
		/// as an int read through (short?), throws InvalidCastException.
		/// </summary>
		public override F_CONTACTT GetObjectFromDataRow(DataRow dataRow)
		{
			// Every assignment below runs while IsInitializing is true; it is cleared only after
			// the last property is set.
			var item = new F_CONTACTT { IsInitializing = true };
            // CT_Num is cast to string without a DBNull test, so a NULL there throws
            // InvalidCastException rather than giving null.
            item.CT_Num = (string)dataRow["CT_Num"];
            item.CT_Nom = dataRow["CT_Nom"] != DBNull.Value ? (string)dataRow["CT_Nom"] : null;
            item.CT_Prenom = dataRow["CT_Prenom"] != DBNull.Value ? (string)dataRow["CT_Prenom"] : null;
            // Nullable columns turn DBNull.Value into null and cast anything else, so a stored 1
            // gives N_Service 1.
            item.N_Service = dataRow["N_Service"] != DBNull.Value ? (short?)dataRow["N_Service"] : null;
            item.CT_Fonction = dataRow["CT_Fonction"] != DBNull.Value ? (string)dataRow["CT_Fonction"] : null;
            item.CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string)dataRow["CT_Telephone"] : null;
            item.CT_TelPortable = dataRow["CT_TelPortable"] != DBNull.Value ? (string)dataRow["CT_TelPortable"] : null;
            item.CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string)dataRow["CT_Telecopie"] : null;
            item.CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string)dataRow["CT_EMail"] : null;
            item.CT_Civilite = dataRow["CT_Civilite"] != DBNull.Value ? (short?)dataRow["CT_Civilite"] : null;
            item.N_Contact = dataRow["N_Contact"] != DBNull.Value ? (short?)dataRow["N_Contact"] : null;
            item.CT_No = dataRow["CT_No"] != DBNull.Value ? (int?)dataRow["CT_No"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? (string)dataRow["CT_Facebook"] : null;
            item.CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? (string)dataRow["CT_LinkedIn"] : null;
            item.CT_Skype = dataRow["CT_Skype"] != DBNull.Value ? (string)dataRow["CT_Skype"] : null;
            item.IsInitializing = false;
			return item;
        }

		/// <summary>
		/// Builds the parameter for one named column, or returns null when the name matches no
		/// case. Matching is ordinal and case-sensitive on the raw fieldName, so "CT_Nom" matches
		/// but "ct_nom" does not.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_CONTACTT item)
		{
			var param = new SqlParameter();
			// Only the parameter name passes through TextHelper.RemoveDiacritics; the switch still
			// sees the original fieldName.
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			switch (fieldName) 
			{
				case "CT_Num":
					param.SqlDbType = SqlDbType.VarChar;
					// CT_Num is assigned as-is, with no DBNull substitution, unlike the columns
					// after it.
					param.Value = item.CT_Num;
					break;
				case "CT_Nom":
					param.SqlDbType = SqlDbType.VarChar;
					// DBNull.Value stands in for a null string because a parameter whose Value is
					// null counts as not supplied in ADO.NET, while DBNull.Value sends SQL NULL.
					param.Value = item.CT_Nom ?? (object)DBNull.Value;
					break;
				case "CT_Prenom":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_Prenom ?? (object)DBNull.Value;
					break;
				case "N_Service":
					param.SqlDbType = SqlDbType.SmallInt;
					// An empty nullable short becomes DBNull.Value; a present one, for example 4,
					// is boxed and sent as SmallInt.
					param.Value = item.N_Service.HasValue ? item.N_Service : (object) DBNull.Value;
					break;
				case "CT_Fonction":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_Fonction ?? (object)DBNull.Value;
					break;
				case "CT_Telephone":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_Telephone ?? (object)DBNull.Value;
					break;
				case "CT_TelPortable":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_TelPortable ?? (object)DBNull.Value;
					break;
				case "CT_Telecopie":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_Telecopie ?? (object)DBNull.Value;
					break;
				case "CT_EMail":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_EMail ?? (object)DBNull.Value;
					break;
				case "CT_Civilite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.CT_Civilite.HasValue ? item.CT_Civilite : (object) DBNull.Value;
					break;
				case "N_Contact":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Contact.HasValue ? item.N_Contact : (object) DBNull.Value;
					break;
				case "CT_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = item.CT_No.HasValue ? item.CT_No : (object) DBNull.Value;
					break;
				case "cbCreateur":
					// Char is a fixed-length type, unlike the VarChar columns around it.
					param.SqlDbType = SqlDbType.Char;
					param.Value = item.cbCreateur ?? (object)DBNull.Value;
					break;
				case "cbModification":
					// SmallDateTime stores whole minutes between 1900-01-01 and 2079-06-06, so
					// dates outside that window cannot be stored.
					param.SqlDbType = SqlDbType.SmallDateTime;
					param.Value = item.cbModification.HasValue ? item.cbModification : (object) DBNull.Value;
					break;
				case "CT_Facebook":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_Facebook ?? (object)DBNull.Value;
					break;
				case "CT_LinkedIn":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_LinkedIn ?? (object)DBNull.Value;
					break;
				case "CT_Skype":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_Skype ?? (object)DBNull.Value;
					break;
				default:
					// Any other name returns null instead of throwing, which callers must allow
					// for.
					return null;
			}

			return param;
		}
    }
}
