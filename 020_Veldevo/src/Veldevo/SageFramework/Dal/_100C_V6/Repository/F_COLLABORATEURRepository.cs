/*
 * Converts rows of the F_COLLABORATEUR table into F_COLLABORATEUR objects, and converts those
 * objects back into one SqlParameter per named field, for SageRepositoryV1. GetObjectFromDataRow
 * reads each column by name from a DataRow and maps DBNull to null. GetSqlParameter does the
 * reverse for a single field, mapping null to DBNull.Value. Each column keeps the same type on
 * both sides: int? with Int, short? with SmallInt, DateTime? with DateTime, Guid? with
 * UniqueIdentifier and string with VarChar or Char. Changing a column's type therefore means
 * editing both methods together.
 */
using System;
using System.Data;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V6.Repository
{
    /// <summary>
	/// classe permettant l'accès en lecture/écriture aux données de la table F_COLLABORATEUR
	/// </summary>
	internal class F_COLLABORATEURRepository : SageRepositoryV1<F_COLLABORATEUR>
    {
        /// <summary>
        /// Passes the context straight to the base class; nothing is stored here.
        /// </summary>
        public F_COLLABORATEURRepository(ISageContext context) : base(context) { }	

        public override string GetTableName()
        {
            // Fixed table name returned as it stands on every call.
            return "F_COLLABORATEUR";
        }

		/// <summary>
        /// Retourne un objet initialisé avec les données issues d'une DataRow
        /// </summary>
        public override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
        {
            // Setting IsInitializing first matters, because initializer assignments run in the
            // order written; every column below is set while it is true. Each column is read with
            // a DBNull test, so a NULL anywhere in the row becomes null on the object rather than
            // an exception, CO_No included. The casts unbox, so the stored type must match
            // exactly: a boxed int for CO_No and PROT_No, and a boxed short for the short? flag
            // columns such as CO_Vendeur or CO_Sommeil. A widened value, such as a long, fails the
            // cast. Every column listed must also exist in the DataRow's table, or the indexer
            // throws.
            var item = new F_COLLABORATEUR()
            {
                IsInitializing = true,
                    CO_No = (dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null),
                    CO_Nom = (dataRow["CO_Nom"] != DBNull.Value ? (string)dataRow["CO_Nom"] : (string)null),
                    CO_Prenom = (dataRow["CO_Prenom"] != DBNull.Value ? (string)dataRow["CO_Prenom"] : (string)null),
                    CO_Fonction = (dataRow["CO_Fonction"] != DBNull.Value ? (string)dataRow["CO_Fonction"] : (string)null),
                    CO_Adresse = (dataRow["CO_Adresse"] != DBNull.Value ? (string)dataRow["CO_Adresse"] : (string)null),
                    CO_Complement = (dataRow["CO_Complement"] != DBNull.Value ? (string)dataRow["CO_Complement"] : (string)null),
                    CO_CodePostal = (dataRow["CO_CodePostal"] != DBNull.Value ? (string)dataRow["CO_CodePostal"] : (string)null),
                    CO_Ville = (dataRow["CO_Ville"] != DBNull.Value ? (string)dataRow["CO_Ville"] : (string)null),
                    CO_CodeRegion = (dataRow["CO_CodeRegion"] != DBNull.Value ? (string)dataRow["CO_CodeRegion"] : (string)null),
                    CO_Pays = (dataRow["CO_Pays"] != DBNull.Value ? (string)dataRow["CO_Pays"] : (string)null),
                    CO_Service = (dataRow["CO_Service"] != DBNull.Value ? (string)dataRow["CO_Service"] : (string)null),
                    CO_Vendeur = (dataRow["CO_Vendeur"] != DBNull.Value ? (short?)dataRow["CO_Vendeur"] : null),
                    CO_Caissier = (dataRow["CO_Caissier"] != DBNull.Value ? (short?)dataRow["CO_Caissier"] : null),
                    CO_Acheteur = (dataRow["CO_Acheteur"] != DBNull.Value ? (short?)dataRow["CO_Acheteur"] : null),
                    CO_Telephone = (dataRow["CO_Telephone"] != DBNull.Value ? (string)dataRow["CO_Telephone"] : (string)null),
                    CO_Telecopie = (dataRow["CO_Telecopie"] != DBNull.Value ? (string)dataRow["CO_Telecopie"] : (string)null),
                    CO_EMail = (dataRow["CO_EMail"] != DBNull.Value ? (string)dataRow["CO_EMail"] : (string)null),
                    CO_Receptionnaire = (dataRow["CO_Receptionnaire"] != DBNull.Value ? (short?)dataRow["CO_Receptionnaire"] : null),
                    PROT_No = (dataRow["PROT_No"] != DBNull.Value ? (int?)dataRow["PROT_No"] : null),
                    CO_TelPortable = (dataRow["CO_TelPortable"] != DBNull.Value ? (string)dataRow["CO_TelPortable"] : (string)null),
                    CO_ChargeRecouvr = (dataRow["CO_ChargeRecouvr"] != DBNull.Value ? (short?)dataRow["CO_ChargeRecouvr"] : null),
                    CO_Matricule = (dataRow["CO_Matricule"] != DBNull.Value ? (string)dataRow["CO_Matricule"] : (string)null),
                    CO_Financier = (dataRow["CO_Financier"] != DBNull.Value ? (short?)dataRow["CO_Financier"] : null),
                    CO_Transmission = (dataRow["CO_Transmission"] != DBNull.Value ? (short?)dataRow["CO_Transmission"] : null),
                    cbCreateur = (dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : (string)null),
                    cbModification = (dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null),
                    CO_Facebook = (dataRow["CO_Facebook"] != DBNull.Value ? (string)dataRow["CO_Facebook"] : (string)null),
                    CO_LinkedIn = (dataRow["CO_LinkedIn"] != DBNull.Value ? (string)dataRow["CO_LinkedIn"] : (string)null),
                    CO_Skype = (dataRow["CO_Skype"] != DBNull.Value ? (string)dataRow["CO_Skype"] : (string)null),
                    cbCreation = (dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null),
                    cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null),
                    CO_Sommeil = (dataRow["CO_Sommeil"] != DBNull.Value ? (short?)dataRow["CO_Sommeil"] : null)
            };
            // Reset only once the whole initializer has run, so the caller receives the object
            // with IsInitializing false.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Retourne un  SqlParameter d'un type géré pour la propriété spécifiée sous forme de chaîne de caractères
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
        {
            SqlParameter param = new SqlParameter();
            // The parameter name goes through TextHelper.RemoveDiacritics, but the case labels
            // below are matched against the original fieldName. A name therefore has to match a
            // label exactly, including case, whatever the helper returns.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Each case sets SqlDbType and Value and then breaks to the shared return. Only the
            // default case leaves early.
            switch (fieldName)
            {
                case "CO_No":
                    param.SqlDbType = SqlDbType.Int;
                    // CO_No is nullable here, so a null number is sent as DBNull.Value. Otherwise
                    // the boxed int goes with SqlDbType.Int, matching the int? read above.
                    param.Value = item.CO_No ?? (object)DBNull.Value;
                    break;
                case "CO_Nom":
                    param.SqlDbType = SqlDbType.VarChar;
                    // The (object) cast lets ?? mix a string with DBNull. A null name is sent as
                    // SQL NULL, and an empty string is sent as it is.
                    param.Value = item.CO_Nom ?? (object)DBNull.Value;
                    break;
                case "CO_Prenom":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Prenom ?? (object)DBNull.Value;
                    break;
                case "CO_Fonction":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Fonction ?? (object)DBNull.Value;
                    break;
                case "CO_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Adresse ?? (object)DBNull.Value;
                    break;
                case "CO_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Complement ?? (object)DBNull.Value;
                    break;
                case "CO_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_CodePostal ?? (object)DBNull.Value;
                    break;
                case "CO_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Ville ?? (object)DBNull.Value;
                    break;
                case "CO_CodeRegion":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_CodeRegion ?? (object)DBNull.Value;
                    break;
                case "CO_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Pays ?? (object)DBNull.Value;
                    break;
                case "CO_Service":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Service ?? (object)DBNull.Value;
                    break;
                case "CO_Vendeur":
                    // CO_Vendeur and the other short? flags are sent as SmallInt, so any value
                    // outside the short range has already been ruled out by the property's type.
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.CO_Vendeur ?? (object)DBNull.Value;
                    break;
                case "CO_Caissier":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.CO_Caissier ?? (object)DBNull.Value;
                    break;
                case "CO_Acheteur":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.CO_Acheteur ?? (object)DBNull.Value;
                    break;
                case "CO_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Telephone ?? (object)DBNull.Value;
                    break;
                case "CO_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Telecopie ?? (object)DBNull.Value;
                    break;
                case "CO_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_EMail ?? (object)DBNull.Value;
                    break;
                case "CO_Receptionnaire":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.CO_Receptionnaire ?? (object)DBNull.Value;
                    break;
                case "PROT_No":
                    // PROT_No follows the same Int handling as CO_No: a boxed int, or DBNull.Value
                    // when null.
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.PROT_No ?? (object)DBNull.Value;
                    break;
                case "CO_TelPortable":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_TelPortable ?? (object)DBNull.Value;
                    break;
                case "CO_ChargeRecouvr":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.CO_ChargeRecouvr ?? (object)DBNull.Value;
                    break;
                case "CO_Matricule":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Matricule ?? (object)DBNull.Value;
                    break;
                case "CO_Financier":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.CO_Financier ?? (object)DBNull.Value;
                    break;
                case "CO_Transmission":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.CO_Transmission ?? (object)DBNull.Value;
                    break;
                case "cbCreateur":
                    // cbCreateur is the single Char column in this method; the other text fields
                    // use VarChar.
                    param.SqlDbType = SqlDbType.Char;
                    param.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                case "cbModification":
                    // For cbModification, the ?? gives either the boxed DateTime or DBNull.Value,
                    // matching the DateTime? read.
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.cbModification ?? (object)DBNull.Value;
                    break;
                case "CO_Facebook":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Facebook ?? (object)DBNull.Value;
                    break;
                case "CO_LinkedIn":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_LinkedIn ?? (object)DBNull.Value;
                    break;
                case "CO_Skype":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CO_Skype ?? (object)DBNull.Value;
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.cbCreation ?? (object)DBNull.Value;
                    break;
                case "cbCreationUser":
                    // cbCreationUser is sent as UniqueIdentifier with the boxed Guid, matching the
                    // Guid? cast used when reading.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.cbCreationUser ?? (object)DBNull.Value;
                    break;
                case "CO_Sommeil":
                    // CO_Sommeil closes the list of fields this method knows; a column added to
                    // the table also needs a case here and a line in GetObjectFromDataRow.
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.CO_Sommeil ?? (object)DBNull.Value;
                    break;
				default:
                    // Any other name returns null, and the SqlParameter built at the top is
                    // discarded; callers must treat null as "field not handled".
                    return null;
             }
            return param;
        }
	}
}
