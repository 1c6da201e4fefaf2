/*
 * Maps rows of the F_COLLABORATEUR table to F_COLLABORATEUR objects, and maps single fields of
 * such an object back to typed SqlParameter instances, by overriding three members of
 * SageRepositoryV1. GetTableName supplies the table name. GetObjectFromDataRow reads every column
 * of a DataRow into a new object and turns DBNull into null. GetSqlParameter does the reverse for
 * one named field and turns null into DBNull.Value. The two mapping methods share no state, and
 * any field name passed to GetSqlParameter must match a case label character for character.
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
	/// <summary>
	/// Holds no fields of its own; the context is passed to the base constructor, and all behaviour
	/// lives in the three overrides below.
	/// </summary>
	internal class F_COLLABORATEURRepository : SageRepositoryV1<F_COLLABORATEUR>
	{
		public F_COLLABORATEURRepository(ISageContext context) 
        : base(context)
        {
        }
    
        public override string GetTableName()
        {
            return "F_COLLABORATEUR";
        }

		public override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is raised in the initializer, before any column is assigned, and
			// cleared only after the last one, so every property setter below runs while the flag
			// is true.
			var dto = new F_COLLABORATEUR{ IsInitializing = true};
			// Each column is tested against DBNull.Value before the cast, because unboxing DBNull
			// to int? throws InvalidCastException. For example, a NULL CO_No gives null and a
			// stored 12 gives 12. The cast is an unbox, not a conversion, so the column must hold
			// exactly an int; a long or decimal would throw. A column name missing from the row
			// makes the indexer throw ArgumentException.
			dto.CO_No = dataRow["CO_No"] == DBNull.Value ? null : (int?)dataRow["CO_No"];
			dto.CO_Nom = dataRow["CO_Nom"] == DBNull.Value ? null : (string)dataRow["CO_Nom"];
			dto.CO_Prenom = dataRow["CO_Prenom"] == DBNull.Value ? null : (string)dataRow["CO_Prenom"];
			dto.CO_Fonction = dataRow["CO_Fonction"] == DBNull.Value ? null : (string)dataRow["CO_Fonction"];
			dto.CO_Adresse = dataRow["CO_Adresse"] == DBNull.Value ? null : (string)dataRow["CO_Adresse"];
			dto.CO_Complement = dataRow["CO_Complement"] == DBNull.Value ? null : (string)dataRow["CO_Complement"];
			dto.CO_CodePostal = dataRow["CO_CodePostal"] == DBNull.Value ? null : (string)dataRow["CO_CodePostal"];
			dto.CO_Ville = dataRow["CO_Ville"] == DBNull.Value ? null : (string)dataRow["CO_Ville"];
			dto.CO_CodeRegion = dataRow["CO_CodeRegion"] == DBNull.Value ? null : (string)dataRow["CO_CodeRegion"];
			dto.CO_Pays = dataRow["CO_Pays"] == DBNull.Value ? null : (string)dataRow["CO_Pays"];
			dto.CO_Service = dataRow["CO_Service"] == DBNull.Value ? null : (string)dataRow["CO_Service"];
			// Short-typed columns are unboxed to short?, so they must arrive as Int16; an int in
			// the row throws instead of being narrowed.
			dto.CO_Vendeur = dataRow["CO_Vendeur"] == DBNull.Value ? null : (short?)dataRow["CO_Vendeur"];
			dto.CO_Caissier = dataRow["CO_Caissier"] == DBNull.Value ? null : (short?)dataRow["CO_Caissier"];
			// The DateTime is taken as stored, with no change to its Kind or time zone.
			dto.CO_DateCreation = dataRow["CO_DateCreation"] == DBNull.Value ? null : (DateTime?)dataRow["CO_DateCreation"];
			dto.CO_Acheteur = dataRow["CO_Acheteur"] == DBNull.Value ? null : (short?)dataRow["CO_Acheteur"];
			dto.CO_Telephone = dataRow["CO_Telephone"] == DBNull.Value ? null : (string)dataRow["CO_Telephone"];
			dto.CO_Telecopie = dataRow["CO_Telecopie"] == DBNull.Value ? null : (string)dataRow["CO_Telecopie"];
			dto.CO_EMail = dataRow["CO_EMail"] == DBNull.Value ? null : (string)dataRow["CO_EMail"];
			dto.CO_Receptionnaire = dataRow["CO_Receptionnaire"] == DBNull.Value ? null : (short?)dataRow["CO_Receptionnaire"];
			dto.PROT_No = dataRow["PROT_No"] == DBNull.Value ? null : (int?)dataRow["PROT_No"];
			dto.CO_TelPortable = dataRow["CO_TelPortable"] == DBNull.Value ? null : (string)dataRow["CO_TelPortable"];
			dto.CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] == DBNull.Value ? null : (short?)dataRow["CO_ChargeRecouvr"];
			dto.CO_Matricule = dataRow["CO_Matricule"] == DBNull.Value ? null : (string)dataRow["CO_Matricule"];
			dto.CO_Financier = dataRow["CO_Financier"] == DBNull.Value ? null : (short?)dataRow["CO_Financier"];
			dto.CO_Transmission = dataRow["CO_Transmission"] == DBNull.Value ? null : (short?)dataRow["CO_Transmission"];
			dto.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
			dto.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];

			// Lowered only after all assignments; if any cast above throws, the partly filled
			// object never leaves this method.
			dto.IsInitializing = false;
			return dto;
		}
		/// <summary>
		/// Builds one parameter for the field named fieldName, or returns null when the name
		/// matches no case, so a caller must check for null rather than wait for an exception.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
		{
			var parameter = new SqlParameter();
			// The name is '@' followed by fieldName after TextHelper.RemoveDiacritics, so the SQL
			// text that uses this parameter must refer to that same transformed name.
			parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			// A switch on a string compares ordinally and case-sensitively, so 'co_nom' falls to
			// default and yields null.
			switch (fieldName)
			{
				case "CO_No":
					parameter.SqlDbType = SqlDbType.Int;
					// A missing value becomes DBNull.Value because ADO.NET treats a parameter
					// whose Value is null as not supplied; with DBNull.Value the server receives
					// SQL NULL.
					if (!item.CO_No.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_No;
					break;
				case "CO_Nom":
					// No Size is set, so ADO.NET infers the length from the string value at
					// execution.
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Nom == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Nom;
					break;
				case "CO_Prenom":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Prenom == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Prenom;
					break;
				case "CO_Fonction":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Fonction == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Fonction;
					break;
				case "CO_Adresse":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Adresse == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Adresse;
					break;
				case "CO_Complement":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Complement == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Complement;
					break;
				case "CO_CodePostal":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_CodePostal == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_CodePostal;
					break;
				case "CO_Ville":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Ville == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Ville;
					break;
				case "CO_CodeRegion":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_CodeRegion == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_CodeRegion;
					break;
				case "CO_Pays":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Pays == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Pays;
					break;
				case "CO_Service":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Service == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Service;
					break;
				case "CO_Vendeur":
					// SmallInt spans -32768 to 32767, the same range as the short property, so any
					// value of it fits.
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CO_Vendeur.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Vendeur;
					break;
				case "CO_Caissier":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CO_Caissier.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Caissier;
					break;
				case "CO_DateCreation":
					// SmallDateTime has a narrower range than DateTime and keeps only whole
					// minutes, so seconds are rounded off and dates outside its range fail when
					// the command runs.
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.CO_DateCreation.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_DateCreation;
					break;
				case "CO_Acheteur":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CO_Acheteur.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Acheteur;
					break;
				case "CO_Telephone":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Telephone == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Telephone;
					break;
				case "CO_Telecopie":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Telecopie == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Telecopie;
					break;
				case "CO_EMail":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_EMail == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_EMail;
					break;
				case "CO_Receptionnaire":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CO_Receptionnaire.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Receptionnaire;
					break;
				case "PROT_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.PROT_No.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.PROT_No;
					break;
				case "CO_TelPortable":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_TelPortable == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_TelPortable;
					break;
				case "CO_ChargeRecouvr":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CO_ChargeRecouvr.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_ChargeRecouvr;
					break;
				case "CO_Matricule":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Matricule == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Matricule;
					break;
				case "CO_Financier":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CO_Financier.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Financier;
					break;
				case "CO_Transmission":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.CO_Transmission.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.CO_Transmission;
					break;
				case "cbCreateur":
					// cbCreateur is the only field sent as fixed-length Char; every other text
					// field here uses VarChar.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbModification;
					break;
				// Any unlisted or misspelt field ends here, and the half-built parameter is
				// discarded.
				default:
					return null;
			}
			return parameter;
		}
	}
}
