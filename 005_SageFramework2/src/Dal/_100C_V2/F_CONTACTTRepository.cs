/*
 * Converts between rows of the F_CONTACTT table and F_CONTACTT objects by overriding
 * SageRepository hooks. GetTableName supplies the table name. GetObjectFromDataRow turns one
 * DataRow into an entity. GetSqlParameter builds one typed SqlParameter for a named field of an
 * entity. The column names, CLR casts and SqlDbType choices in the two mapping methods mirror each
 * other, so a column added or retyped in one must be changed in the other.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V2
{
    internal class F_CONTACTTRepository : SageRepository<F_CONTACTT>
    {

		#region ctor
		/// <summary>
		/// Only forwards the context to the base repository; this class keeps no state of its own.
		/// </summary>
		public F_CONTACTTRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context)
            : base(context)
        {
        }
		#endregion ctor

		protected override string GetTableName()
		{
			return "F_CONTACTT";
		}

		protected override F_CONTACTT GetObjectFromDataRow(System.Data.DataRow dataRow)
		{
			// Object initializers assign in written order, so IsInitializing is true while every
			// column is copied and false only after the last one. CT_Num is cast without a DBNull
			// check, so a null CT_Num in the row throws InvalidCastException. The other columns
			// map DBNull to null. The nullable casts unbox, so each column must hold exactly that
			// CLR type: a boxed int in N_Service makes (short?) throw.
			F_CONTACTT e = new F_CONTACTT
			{
				IsInitializing = true,
				CT_Num = (string)dataRow["CT_Num"],
				CT_Nom = dataRow["CT_Nom"] != DBNull.Value ? (string)dataRow["CT_Nom"] : null,
				CT_Prenom = dataRow["CT_Prenom"] != DBNull.Value ? (string)dataRow["CT_Prenom"] : null,
				N_Service = dataRow["N_Service"] != DBNull.Value ? (short?)dataRow["N_Service"] : null,
				CT_Fonction = dataRow["CT_Fonction"] != DBNull.Value ? (string)dataRow["CT_Fonction"] : null,
				CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string)dataRow["CT_Telephone"] : null,
				CT_TelPortable = dataRow["CT_TelPortable"] != DBNull.Value ? (string)dataRow["CT_TelPortable"] : null,
				CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string)dataRow["CT_Telecopie"] : null,
				CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string)dataRow["CT_EMail"] : null,
				CT_Civilite = dataRow["CT_Civilite"] != DBNull.Value ? (short?)dataRow["CT_Civilite"] : null,
				N_Contact = dataRow["N_Contact"] != DBNull.Value ? (short?)dataRow["N_Contact"] : null,
				CT_No = dataRow["CT_No"] != DBNull.Value ? (int?)dataRow["CT_No"] : null,
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
				CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? (string)dataRow["CT_Facebook"] : null,
				CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? (string)dataRow["CT_LinkedIn"] : null,
				CT_Skype = dataRow["CT_Skype"] != DBNull.Value ? (string)dataRow["CT_Skype"] : null,
				IsInitializing = false
			};
			// The entity is returned after IsInitializing has already been reset to false.
			return e;
		}

		protected override SqlParameter GetSqlParameter(string fieldName, F_CONTACTT item)
		{
			SqlParameter parameter = new SqlParameter();
			// Every case shares this name: "@" followed by the field name passed through
			// RemoveDiacritics.
			parameter.ParameterName = string.Format("@{0}", SageFramework2.Tools.StringTool.RemoveDiacritics(fieldName));
			// Matching is exact and case-sensitive, so "ct_nom" falls to the default branch.
			switch(fieldName)
			{
				// This case has no DBNull substitution, unlike every other case, so a null CT_Num
				// is assigned to Value as plain null.
				case "CT_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CT_Num;
					break;
				case "CT_Nom":
					parameter.SqlDbType = SqlDbType.VarChar;
					// A null reference is replaced by DBNull.Value because ADO.NET sends DBNull as
					// SQL NULL, while a null Value counts as the value not being supplied.
					if(item.CT_Nom == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Nom;
					break;
				case "CT_Prenom":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Prenom == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Prenom;
					break;
				case "N_Service":
					// SmallInt matches the short? cast used when reading N_Service, and likewise
					// for CT_Civilite and N_Contact.
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(item.N_Service == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_Service;
					break;
				case "CT_Fonction":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Fonction == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Fonction;
					break;
				case "CT_Telephone":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Telephone == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Telephone;
					break;
				case "CT_TelPortable":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_TelPortable == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_TelPortable;
					break;
				case "CT_Telecopie":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Telecopie == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Telecopie;
					break;
				case "CT_EMail":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_EMail == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_EMail;
					break;
				case "CT_Civilite":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(item.CT_Civilite == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Civilite;
					break;
				case "N_Contact":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(item.N_Contact == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_Contact;
					break;
				case "CT_No":
					// Int matches the int? cast used for CT_No when reading.
					parameter.SqlDbType = SqlDbType.Int;
					if(item.CT_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_No;
					break;
				case "cbCreateur":
					// Only cbCreateur uses fixed-length Char; the other text columns use VarChar.
					parameter.SqlDbType = SqlDbType.Char;
					if(item.cbCreateur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					// SQL Server smalldatetime has minute precision and covers only the years 1900
					// to 2079, so a DateTime outside that range fails when the command runs.
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(item.cbModification == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbModification;
					break;
				case "CT_Facebook":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Facebook == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Facebook;
					break;
				case "CT_LinkedIn":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_LinkedIn == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_LinkedIn;
					break;
				case "CT_Skype":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Skype == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Skype;
					break;
				default:
					// A field name with no case here yields null instead of a parameter, so the
					// caller must handle a null result.
					return null;
			}
			return parameter;
		}
    }
}
