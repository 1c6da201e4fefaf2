/*
 * Converts between rows of the F_COLLABORATEUR table and F_COLLABORATEUR objects for the
 * SageRepositoryV1 base it derives from. GetObjectFromDataRow copies every column of a DataRow
 * into a new object and turns DBNull into null. GetSqlParameter builds one typed SqlParameter for
 * a single field name and turns null back into DBNull.Value. Each column the reader copies also
 * has a case in GetSqlParameter, with a SQL type that matches the CLR type the reader unboxes.
 */
using System;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{	
	/// <summary>
	/// The constructor only hands the context to the base. This class adds the column mapping and
	/// keeps no state of its own.
	/// </summary>
	internal class F_COLLABORATEURRepository : SageRepositoryV1<F_COLLABORATEUR>
	{
        #region Constructor
        public F_COLLABORATEURRepository(ISageContext context) : base(context)
		{ }
        #endregion

        #region Mapping
		public override string GetTableName() => "F_COLLABORATEUR";
		public override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
		{
			// Every column, including CO_Nom, has a DBNull check here, so any of them may be null
			// in the table. IsInitializing is set first in the initializer, so it stays true while
			// each other property is assigned. Casting e.g. (short?)dataRow["CO_Vendeur"] unboxes,
			// which needs the stored value to be exactly a short: a smallint column works, but an
			// int column throws InvalidCastException.
			var result = new F_COLLABORATEUR()
			{
				IsInitializing = true,
				CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"],
				CO_Nom = dataRow["CO_Nom"] == DBNull.Value ? (string)null : (string)dataRow["CO_Nom"],
				CO_Prenom = dataRow["CO_Prenom"] == DBNull.Value ? (string)null : (string)dataRow["CO_Prenom"],
				CO_Fonction = dataRow["CO_Fonction"] == DBNull.Value ? (string)null : (string)dataRow["CO_Fonction"],
				CO_Adresse = dataRow["CO_Adresse"] == DBNull.Value ? (string)null : (string)dataRow["CO_Adresse"],
				CO_Complement = dataRow["CO_Complement"] == DBNull.Value ? (string)null : (string)dataRow["CO_Complement"],
				CO_CodePostal = dataRow["CO_CodePostal"] == DBNull.Value ? (string)null : (string)dataRow["CO_CodePostal"],
				CO_Ville = dataRow["CO_Ville"] == DBNull.Value ? (string)null : (string)dataRow["CO_Ville"],
				CO_CodeRegion = dataRow["CO_CodeRegion"] == DBNull.Value ? (string)null : (string)dataRow["CO_CodeRegion"],
				CO_Pays = dataRow["CO_Pays"] == DBNull.Value ? (string)null : (string)dataRow["CO_Pays"],
				CO_Service = dataRow["CO_Service"] == DBNull.Value ? (string)null : (string)dataRow["CO_Service"],
				CO_Vendeur = dataRow["CO_Vendeur"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Vendeur"],
				CO_Caissier = dataRow["CO_Caissier"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Caissier"],
				CO_Acheteur = dataRow["CO_Acheteur"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Acheteur"],
				CO_Telephone = dataRow["CO_Telephone"] == DBNull.Value ? (string)null : (string)dataRow["CO_Telephone"],
				CO_Telecopie = dataRow["CO_Telecopie"] == DBNull.Value ? (string)null : (string)dataRow["CO_Telecopie"],
				CO_EMail = dataRow["CO_EMail"] == DBNull.Value ? (string)null : (string)dataRow["CO_EMail"],
				CO_Receptionnaire = dataRow["CO_Receptionnaire"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Receptionnaire"],
				PROT_No = dataRow["PROT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["PROT_No"],
				CO_TelPortable = dataRow["CO_TelPortable"] == DBNull.Value ? (string)null : (string)dataRow["CO_TelPortable"],
				CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_ChargeRecouvr"],
				CO_Matricule = dataRow["CO_Matricule"] == DBNull.Value ? (string)null : (string)dataRow["CO_Matricule"],
				CO_Financier = dataRow["CO_Financier"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Financier"],
				CO_Transmission = dataRow["CO_Transmission"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Transmission"],
				cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"],
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
				CO_Facebook = dataRow["CO_Facebook"] == DBNull.Value ? (string)null : (string)dataRow["CO_Facebook"],
				CO_LinkedIn = dataRow["CO_LinkedIn"] == DBNull.Value ? (string)null : (string)dataRow["CO_LinkedIn"],
				CO_Skype = dataRow["CO_Skype"] == DBNull.Value ? (string)null : (string)dataRow["CO_Skype"],
				cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
				cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
			};
			// Clearing the flag here ends initialization. Without this step every returned object
			// would stay marked as initializing.
			result.IsInitializing = false;
			return result;
		}

		/// <summary>
		/// Builds a single parameter per call, so writing several columns takes one call per field
		/// name. A name without a case gets null back instead of a parameter.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
		{
			var parameter = new SqlParameter();
			// "CO_Nom" gives "@CO_Nom". The switch still compares the unchanged fieldName, so a
			// name with accents gets a cleaned parameter name only if it also matches a case
			// exactly.
			parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

			// String switch matching is ordinal and case-sensitive, so "co_nom" falls to default
			// and yields null.
			switch (fieldName)
			{
					case "CO_No":
					// A nullable int with no value becomes DBNull.Value; a set value is sent boxed
					// as an int.
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = !item.CO_No.HasValue ? (object)DBNull.Value : item.CO_No;
					break;
					case "CO_Nom":
					// Strings go out as VarChar. Null becomes DBNull.Value, while an empty string
					// is sent as an empty string, not as NULL.
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Nom == null ? (object)DBNull.Value : item.CO_Nom;
					break;
					case "CO_Prenom":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Prenom == null ? (object)DBNull.Value : item.CO_Prenom;
					break;
					case "CO_Fonction":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Fonction == null ? (object)DBNull.Value : item.CO_Fonction;
					break;
					case "CO_Adresse":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Adresse == null ? (object)DBNull.Value : item.CO_Adresse;
					break;
					case "CO_Complement":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Complement == null ? (object)DBNull.Value : item.CO_Complement;
					break;
					case "CO_CodePostal":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_CodePostal == null ? (object)DBNull.Value : item.CO_CodePostal;
					break;
					case "CO_Ville":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Ville == null ? (object)DBNull.Value : item.CO_Ville;
					break;
					case "CO_CodeRegion":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_CodeRegion == null ? (object)DBNull.Value : item.CO_CodeRegion;
					break;
					case "CO_Pays":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Pays == null ? (object)DBNull.Value : item.CO_Pays;
					break;
					case "CO_Service":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Service == null ? (object)DBNull.Value : item.CO_Service;
					break;
					case "CO_Vendeur":
					// The short? fields go out as SmallInt, matching the short the reader unboxes.
					// For example, a value of 1 is sent as smallint 1, and a missing value as SQL
					// NULL.
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CO_Vendeur.HasValue ? (object)DBNull.Value : item.CO_Vendeur;
					break;
					case "CO_Caissier":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CO_Caissier.HasValue ? (object)DBNull.Value : item.CO_Caissier;
					break;
					case "CO_Acheteur":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CO_Acheteur.HasValue ? (object)DBNull.Value : item.CO_Acheteur;
					break;
					case "CO_Telephone":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Telephone == null ? (object)DBNull.Value : item.CO_Telephone;
					break;
					case "CO_Telecopie":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Telecopie == null ? (object)DBNull.Value : item.CO_Telecopie;
					break;
					case "CO_EMail":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_EMail == null ? (object)DBNull.Value : item.CO_EMail;
					break;
					case "CO_Receptionnaire":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CO_Receptionnaire.HasValue ? (object)DBNull.Value : item.CO_Receptionnaire;
					break;
					case "PROT_No":
					// PROT_No uses Int like CO_No, matching the int? it is read as.
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = !item.PROT_No.HasValue ? (object)DBNull.Value : item.PROT_No;
					break;
					case "CO_TelPortable":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_TelPortable == null ? (object)DBNull.Value : item.CO_TelPortable;
					break;
					case "CO_ChargeRecouvr":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CO_ChargeRecouvr.HasValue ? (object)DBNull.Value : item.CO_ChargeRecouvr;
					break;
					case "CO_Matricule":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Matricule == null ? (object)DBNull.Value : item.CO_Matricule;
					break;
					case "CO_Financier":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CO_Financier.HasValue ? (object)DBNull.Value : item.CO_Financier;
					break;
					case "CO_Transmission":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.CO_Transmission.HasValue ? (object)DBNull.Value : item.CO_Transmission;
					break;
					case "cbCreateur":
					// cbCreateur is the one string here sent as Char rather than VarChar, the same
					// as in F_CATALOGUERepository.
					parameter.SqlDbType = SqlDbType.Char;
					parameter.Value = item.cbCreateur == null ? (object)DBNull.Value : item.cbCreateur;
					break;
					case "cbModification":
					// DateTime? values go out as SqlDbType.DateTime, so an unset timestamp becomes
					// SQL NULL rather than DateTime.MinValue.
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.cbModification.HasValue ? (object)DBNull.Value : item.cbModification;
					break;
					case "CO_Facebook":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Facebook == null ? (object)DBNull.Value : item.CO_Facebook;
					break;
					case "CO_LinkedIn":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_LinkedIn == null ? (object)DBNull.Value : item.CO_LinkedIn;
					break;
					case "CO_Skype":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CO_Skype == null ? (object)DBNull.Value : item.CO_Skype;
					break;
					case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.cbCreation.HasValue ? (object)DBNull.Value : item.cbCreation;
					break;
					case "cbCreationUser":
					// A Guid? is sent as UniqueIdentifier, and a missing cbCreationUser is sent as
					// NULL.
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = !item.cbCreationUser.HasValue ? (object)DBNull.Value : item.cbCreationUser;
					break;
				// Unknown names return null before the parameter is returned, so a parameter
				// without type or value never leaves the method.
				default:
					return null;
			}

			return parameter;
		}

		#endregion
    }
}
