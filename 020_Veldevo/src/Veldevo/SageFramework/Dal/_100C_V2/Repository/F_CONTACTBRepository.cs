/*
 * Maps rows of the F_CONTACTB table to F_CONTACTB objects and back to typed SQL parameters, as a
 * SageRepositoryV1 subclass that fills in three hooks. GetTableName names the table,
 * GetObjectFromDataRow turns one DataRow into a populated object, and GetSqlParameter builds one
 * parameter for one column of a given object. The two mapping methods cover the same seventeen
 * columns with matching types, so a column added to one has to be added to the other for reads and
 * writes to line up. The class declares no fields and only passes the context to the base
 * constructor.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{	
	internal class F_CONTACTBRepository : SageRepositoryV1<F_CONTACTB>
	{
		public F_CONTACTBRepository(ISageContext context) : base(context)
		{
		}

		public override string GetTableName()
		{
            return "F_CONTACTB";
		}

		/// <summary>
		/// Builds an object from one row. Every column read below must exist in the row's table, or
		/// the DataRow indexer throws ArgumentException. Each non-null value must also be boxed as
		/// exactly the cast type: a smallint column comes back as short, but an int read through
		/// (short?) throws InvalidCastException.
		/// </summary>
		public override F_CONTACTB GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing stays true through every assignment below and is lowered only after
			// the last one, just before the object is returned.
			var item = new F_CONTACTB { IsInitializing = true };
            // BQ_No is cast straight to int with no DBNull check, so a NULL in that column throws
            // InvalidCastException instead of mapping to null.
            item.BQ_No = (int)dataRow["BQ_No"];
            item.CB_Nom = dataRow["CB_Nom"] != DBNull.Value ? (string)dataRow["CB_Nom"] : null;
            item.CB_Prenom = dataRow["CB_Prenom"] != DBNull.Value ? (string)dataRow["CB_Prenom"] : null;
            // The other columns share one pattern: DBNull.Value becomes null and anything else is
            // cast to the property type, so a stored 3 gives N_Service 3 and a NULL gives null.
            item.N_Service = dataRow["N_Service"] != DBNull.Value ? (short?)dataRow["N_Service"] : null;
            item.CB_Fonction = dataRow["CB_Fonction"] != DBNull.Value ? (string)dataRow["CB_Fonction"] : null;
            item.CB_Telephone = dataRow["CB_Telephone"] != DBNull.Value ? (string)dataRow["CB_Telephone"] : null;
            item.CB_TelPortable = dataRow["CB_TelPortable"] != DBNull.Value ? (string)dataRow["CB_TelPortable"] : null;
            item.CB_Telecopie = dataRow["CB_Telecopie"] != DBNull.Value ? (string)dataRow["CB_Telecopie"] : null;
            item.CB_EMail = dataRow["CB_EMail"] != DBNull.Value ? (string)dataRow["CB_EMail"] : null;
            item.CB_Civilite = dataRow["CB_Civilite"] != DBNull.Value ? (short?)dataRow["CB_Civilite"] : null;
            item.N_Contact = dataRow["N_Contact"] != DBNull.Value ? (short?)dataRow["N_Contact"] : null;
            item.CB_No = dataRow["CB_No"] != DBNull.Value ? (int?)dataRow["CB_No"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.CB_Facebook = dataRow["CB_Facebook"] != DBNull.Value ? (string)dataRow["CB_Facebook"] : null;
            item.CB_LinkedIn = dataRow["CB_LinkedIn"] != DBNull.Value ? (string)dataRow["CB_LinkedIn"] : null;
            item.CB_Skype = dataRow["CB_Skype"] != DBNull.Value ? (string)dataRow["CB_Skype"] : null;
            item.IsInitializing = false;
			return item;
        }

		/// <summary>
		/// Returns one parameter typed and valued from the item, or null when no case matches. The
		/// switch compares the raw fieldName ordinally and case-sensitively, so "CB_Nom" matches
		/// while "cb_nom" falls to default.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_CONTACTB item)
		{
			var param = new SqlParameter();
			// The parameter name is "@" plus fieldName after TextHelper.RemoveDiacritics, while
			// the switch below uses the unprocessed name.
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			switch (fieldName) 
			{
				case "BQ_No":
					param.SqlDbType = SqlDbType.Int;
					// BQ_No gets no DBNull fallback, unlike every other column here.
					param.Value = item.BQ_No;
					break;
				case "CB_Nom":
					param.SqlDbType = SqlDbType.VarChar;
					// A null string is replaced by DBNull.Value because ADO.NET treats a null
					// Value as a parameter that was not supplied, whereas DBNull.Value sends SQL
					// NULL.
					param.Value = item.CB_Nom ?? (object)DBNull.Value;
					break;
				case "CB_Prenom":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_Prenom ?? (object)DBNull.Value;
					break;
				case "N_Service":
					param.SqlDbType = SqlDbType.SmallInt;
					// Nullable numbers go through HasValue, so 2 is sent boxed as a SmallInt and
					// an empty value as DBNull.Value.
					param.Value = item.N_Service.HasValue ? item.N_Service : (object) DBNull.Value;
					break;
				case "CB_Fonction":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_Fonction ?? (object)DBNull.Value;
					break;
				case "CB_Telephone":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_Telephone ?? (object)DBNull.Value;
					break;
				case "CB_TelPortable":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_TelPortable ?? (object)DBNull.Value;
					break;
				case "CB_Telecopie":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_Telecopie ?? (object)DBNull.Value;
					break;
				case "CB_EMail":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_EMail ?? (object)DBNull.Value;
					break;
				case "CB_Civilite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.CB_Civilite.HasValue ? item.CB_Civilite : (object) DBNull.Value;
					break;
				case "N_Contact":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Contact.HasValue ? item.N_Contact : (object) DBNull.Value;
					break;
				case "CB_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = item.CB_No.HasValue ? item.CB_No : (object) DBNull.Value;
					break;
				case "cbCreateur":
					// Char is fixed-length, unlike the VarChar text columns.
					param.SqlDbType = SqlDbType.Char;
					param.Value = item.cbCreateur ?? (object)DBNull.Value;
					break;
				case "cbModification":
					// SmallDateTime keeps minute precision and covers only 1900-01-01 through
					// 2079-06-06, so a DateTime outside that range cannot be stored.
					param.SqlDbType = SqlDbType.SmallDateTime;
					param.Value = item.cbModification.HasValue ? item.cbModification : (object) DBNull.Value;
					break;
				case "CB_Facebook":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_Facebook ?? (object)DBNull.Value;
					break;
				case "CB_LinkedIn":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_LinkedIn ?? (object)DBNull.Value;
					break;
				case "CB_Skype":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CB_Skype ?? (object)DBNull.Value;
					break;
				// An unknown field name yields null rather than an exception, so callers have to
				// check the result.
				default:
					return null;
			}

			return param;
		}
    }
}
