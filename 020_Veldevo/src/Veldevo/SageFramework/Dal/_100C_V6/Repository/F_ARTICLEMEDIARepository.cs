/*
 * Converts rows of the F_ARTICLEMEDIA table into F_ARTICLEMEDIA objects, and converts those
 * objects back into one SqlParameter per named field. The three overrides fill in what
 * SageRepositoryV1 declares: the table name, the row-to-object conversion and the
 * field-to-parameter conversion. The reading side and the writing side pair each column with the
 * same CLR type and SQL type, so a value read by one converts back through the other.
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
	/// classe permettant l'accès en lecture/écriture aux données de la table F_ARTICLEMEDIA
	/// </summary>
	internal class F_ARTICLEMEDIARepository : SageRepositoryV1<F_ARTICLEMEDIA>
    {
        /// <summary>
        /// Only hands the context to the base class; this repository keeps no state of its own.
        /// </summary>
        public F_ARTICLEMEDIARepository(ISageContext context) : base(context) { }	

        public override string GetTableName()
        {
            // The literal is returned as it stands on every call.
            return "F_ARTICLEMEDIA";
        }

		/// <summary>
        /// Retourne un objet initialisé avec les données issues d'une DataRow
        /// </summary>
        public override F_ARTICLEMEDIA GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing comes first in the initializer, and C# runs initializer assignments
            // in the order written, so it is already true while each column property is set.
            // AR_Ref is the only column read without a DBNull test, so the row must hold a value
            // there, or the string cast fails. Every other column turns DBNull into null. The
            // casts unbox, so the stored runtime type must match exactly: DateTime for the cb
            // dates and Guid for cbCreationUser.
            var item = new F_ARTICLEMEDIA()
            {
                IsInitializing = true,
                    AR_Ref = (string)dataRow["AR_Ref"],
                    ME_Commentaire = (dataRow["ME_Commentaire"] != DBNull.Value ? (string)dataRow["ME_Commentaire"] : (string)null),
                    ME_Fichier = (dataRow["ME_Fichier"] != DBNull.Value ? (string)dataRow["ME_Fichier"] : (string)null),
                    cbCreateur = (dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : (string)null),
                    cbModification = (dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null),
                    ME_TypeMIME = (dataRow["ME_TypeMIME"] != DBNull.Value ? (string)dataRow["ME_TypeMIME"] : (string)null),
                    ME_Origine = (dataRow["ME_Origine"] != DBNull.Value ? (string)dataRow["ME_Origine"] : (string)null),
                    cbCreation = (dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null),
                    cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null),
                    ME_GedId = (dataRow["ME_GedId"] != DBNull.Value ? (string)dataRow["ME_GedId"] : (string)null)
            };
            // Cleared only after every column is assigned, so the returned object carries
            // IsInitializing as false.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Retourne un  SqlParameter d'un type géré pour la propriété spécifiée sous forme de chaîne de caractères
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLEMEDIA item)
        {
            SqlParameter param = new SqlParameter();
            // The name is "@" followed by fieldName after TextHelper.RemoveDiacritics. The switch
            // below still tests the unchanged fieldName.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // String switch cases compare ordinally and are case-sensitive, so "ar_ref" or any
            // unlisted name falls through to default.
            switch (fieldName)
            {
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AR_Ref;
                    break;
                case "ME_Commentaire":
                    param.SqlDbType = SqlDbType.VarChar;
                    // The (object) cast gives both operands of ?? the type object, so a null
                    // string becomes DBNull.Value and the command sends SQL NULL.
                    param.Value = item.ME_Commentaire ?? (object)DBNull.Value;
                    break;
                case "ME_Fichier":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.ME_Fichier ?? (object)DBNull.Value;
                    break;
                case "cbCreateur":
                    // cbCreateur is typed as fixed-length Char, while the other text columns here
                    // use VarChar.
                    param.SqlDbType = SqlDbType.Char;
                    param.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.DateTime;
                    // For a DateTime? this yields either the boxed DateTime or DBNull.Value.
                    param.Value = item.cbModification ?? (object)DBNull.Value;
                    break;
                case "ME_TypeMIME":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.ME_TypeMIME ?? (object)DBNull.Value;
                    break;
                case "ME_Origine":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.ME_Origine ?? (object)DBNull.Value;
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.cbCreation ?? (object)DBNull.Value;
                    break;
                case "cbCreationUser":
                    // A Guid? value maps to UniqueIdentifier, matching the Guid? cast used when
                    // reading.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.cbCreationUser ?? (object)DBNull.Value;
                    break;
                case "ME_GedId":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.ME_GedId ?? (object)DBNull.Value;
                    break;
				default:
                    // An unknown field name returns null rather than throwing, and the parameter
                    // built above is discarded, so callers must check for null.
                    return null;
             }
            return param;
        }
	}
}
