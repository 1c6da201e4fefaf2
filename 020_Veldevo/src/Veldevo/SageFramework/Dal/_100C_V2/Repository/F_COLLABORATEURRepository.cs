/*
 * Converts between rows of the F_COLLABORATEUR table and F_COLLABORATEUR objects, as overrides of
 * SageRepositoryV1. GetObjectFromDataRow reads each column by name into a nullable property,
 * turning DBNull into null. GetSqlParameter goes the other way: given one field name, it builds a
 * single typed SqlParameter from that property and turns null back into DBNull. GetTableName
 * supplies the fixed table name. The repository keeps no state of its own, and the context it is
 * given goes only to the base constructor.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Repository for the collaborator table; besides its constructor, it only overrides the three
    /// mapping hooks of the generic base, specialised on the DTO type.
    /// </summary>
    internal class F_COLLABORATEURRepository : SageRepositoryV1<Dto.F_COLLABORATEUR>
    {
        /// <summary>
        /// Only forwards the context to the base class; this type adds no fields and does no setup
        /// of its own.
        /// </summary>
        public F_COLLABORATEURRepository(ISageContext context)
            : base(context)
        {

        }
        /// <summary>
        /// The returned name is a constant and does not depend on the context or any item.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COLLABORATEUR";
        }

        /// <summary>
        /// Builds a new object from one row, one column at a time. The row must contain every
        /// column read below: indexing a DataRow by a name it lacks throws rather than yielding
        /// null. Each cast is an unboxing cast, so the column's runtime type must match exactly,
        /// e.g. an int column read as short? throws InvalidCastException.
        /// </summary>
        public override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, before any property is assigned,
            // and cleared only after the last column. Every assignment below therefore runs with
            // the flag true; if any cast throws, the exception propagates and the half-filled
            // object is never returned.
            F_COLLABORATEUR f_COLLABORATEUR = new F_COLLABORATEUR()
            {
                IsInitializing = true
            };
                    // Pattern for every line: DBNull.Value becomes C# null, and any other value is
                    // unboxed. For example, a row whose CO_No is 12 gives CO_No = 12, and a NULL
                    // CO_No gives CO_No = null.
                    f_COLLABORATEUR.CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null;
                    f_COLLABORATEUR.CO_Nom = dataRow["CO_Nom"] != DBNull.Value ? (string)dataRow["CO_Nom"] : null;
                    f_COLLABORATEUR.CO_Prenom = dataRow["CO_Prenom"] != DBNull.Value ? (string)dataRow["CO_Prenom"] : null;
                    f_COLLABORATEUR.CO_Fonction = dataRow["CO_Fonction"] != DBNull.Value ? (string)dataRow["CO_Fonction"] : null;
                    f_COLLABORATEUR.CO_Adresse = dataRow["CO_Adresse"] != DBNull.Value ? (string)dataRow["CO_Adresse"] : null;
                    f_COLLABORATEUR.CO_Complement = dataRow["CO_Complement"] != DBNull.Value ? (string)dataRow["CO_Complement"] : null;
                    f_COLLABORATEUR.CO_CodePostal = dataRow["CO_CodePostal"] != DBNull.Value ? (string)dataRow["CO_CodePostal"] : null;
                    f_COLLABORATEUR.CO_Ville = dataRow["CO_Ville"] != DBNull.Value ? (string)dataRow["CO_Ville"] : null;
                    f_COLLABORATEUR.CO_CodeRegion = dataRow["CO_CodeRegion"] != DBNull.Value ? (string)dataRow["CO_CodeRegion"] : null;
                    f_COLLABORATEUR.CO_Pays = dataRow["CO_Pays"] != DBNull.Value ? (string)dataRow["CO_Pays"] : null;
                    f_COLLABORATEUR.CO_Service = dataRow["CO_Service"] != DBNull.Value ? (string)dataRow["CO_Service"] : null;
                    // CO_Vendeur and the other role flags are unboxed as short?, so their columns
                    // must arrive as Int16. This matches the SmallInt type GetSqlParameter gives
                    // the same fields.
                    f_COLLABORATEUR.CO_Vendeur = dataRow["CO_Vendeur"] != DBNull.Value ? (short?)dataRow["CO_Vendeur"] : null;
                    f_COLLABORATEUR.CO_Caissier = dataRow["CO_Caissier"] != DBNull.Value ? (short?)dataRow["CO_Caissier"] : null;
                    // Read as DateTime?; GetSqlParameter sends the same value back as
                    // SqlDbType.DateTime.
                    f_COLLABORATEUR.CO_DateCreation = dataRow["CO_DateCreation"] != DBNull.Value ? (DateTime?)dataRow["CO_DateCreation"] : null;
                    f_COLLABORATEUR.CO_Acheteur = dataRow["CO_Acheteur"] != DBNull.Value ? (short?)dataRow["CO_Acheteur"] : null;
                    f_COLLABORATEUR.CO_Telephone = dataRow["CO_Telephone"] != DBNull.Value ? (string)dataRow["CO_Telephone"] : null;
                    f_COLLABORATEUR.CO_Telecopie = dataRow["CO_Telecopie"] != DBNull.Value ? (string)dataRow["CO_Telecopie"] : null;
                    f_COLLABORATEUR.CO_EMail = dataRow["CO_EMail"] != DBNull.Value ? (string)dataRow["CO_EMail"] : null;
                    f_COLLABORATEUR.CO_Receptionnaire = dataRow["CO_Receptionnaire"] != DBNull.Value ? (short?)dataRow["CO_Receptionnaire"] : null;
                    // PROT_No is unboxed as int?, like CO_No, and written back as SqlDbType.Int.
                    f_COLLABORATEUR.PROT_No = dataRow["PROT_No"] != DBNull.Value ? (int?)dataRow["PROT_No"] : null;
                    f_COLLABORATEUR.CO_TelPortable = dataRow["CO_TelPortable"] != DBNull.Value ? (string)dataRow["CO_TelPortable"] : null;
                    f_COLLABORATEUR.CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] != DBNull.Value ? (short?)dataRow["CO_ChargeRecouvr"] : null;
                    f_COLLABORATEUR.CO_Matricule = dataRow["CO_Matricule"] != DBNull.Value ? (string)dataRow["CO_Matricule"] : null;
                    f_COLLABORATEUR.CO_Financier = dataRow["CO_Financier"] != DBNull.Value ? (short?)dataRow["CO_Financier"] : null;
                    f_COLLABORATEUR.CO_Transmission = dataRow["CO_Transmission"] != DBNull.Value ? (short?)dataRow["CO_Transmission"] : null;
                    // cbCreateur is read as a string here but sent back as SqlDbType.Char rather
                    // than VarChar.
                    f_COLLABORATEUR.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // cbModification is read as DateTime? but written back as SmallDateTime. Values read
            // from the table fit that type; a value set in code outside its range (1900 to 2079)
            // would be rejected when the parameter is sent.
            f_COLLABORATEUR.cbModification = dataRow["cbModification"] !=  DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
                    f_COLLABORATEUR.CO_Facebook = dataRow["CO_Facebook"] != DBNull.Value ? (string)dataRow["CO_Facebook"] : null;
                    f_COLLABORATEUR.CO_LinkedIn = dataRow["CO_LinkedIn"] != DBNull.Value ? (string)dataRow["CO_LinkedIn"] : null;
                    f_COLLABORATEUR.CO_Skype = dataRow["CO_Skype"] != DBNull.Value ? (string)dataRow["CO_Skype"] : null;
                    // The flag is cleared only here, after all columns, so any change handling
                    // tied to it sees the object only once it is complete.
                    f_COLLABORATEUR.IsInitializing = false;
            return f_COLLABORATEUR;
        }

        /// <summary>
        /// Returns one parameter for the single field named, or null if the name matches no case.
        /// The item is dereferenced only inside a matching case, so a null item with an unknown
        /// name returns null, while a null item with a known name throws NullReferenceException.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_COLLABORATEUR item)
        {
            SqlParameter sqlParameter = new SqlParameter();

            // The parameter name is "@" followed by fieldName after TextHelper.RemoveDiacritics.
            // The switch below still matches the original, unmodified fieldName.
            sqlParameter.ParameterName  = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Matching is exact and case-sensitive: "CO_No" matches its case, while "co_no" falls
            // through to default and yields null.
            switch (fieldName)
            {
                                // Nullable numeric fields use HasValue to choose between the value
                                // and DBNull.Value. ADO.NET expects DBNull.Value for SQL NULL, and
                                // a plain C# null would not be sent as NULL.
                                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // When HasValue is true, assigning the nullable boxes its underlying int. For
                    // CO_No = 7, the parameter is @CO_No, Int, value 7.
                    if (item.CO_No.HasValue)
                        sqlParameter.Value = item.CO_No;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Nom":
                    // Text fields are VarChar with no explicit Size, so the provider takes the
                    // length from the value. An empty string is not null and is sent as an empty
                    // string, not as NULL.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Nom != null)
                        sqlParameter.Value = item.CO_Nom;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Prenom":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Prenom != null)
                        sqlParameter.Value = item.CO_Prenom;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Fonction":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Fonction != null)
                        sqlParameter.Value = item.CO_Fonction;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Adresse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Adresse != null)
                        sqlParameter.Value = item.CO_Adresse;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Complement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Complement != null)
                        sqlParameter.Value = item.CO_Complement;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_CodePostal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodePostal != null)
                        sqlParameter.Value = item.CO_CodePostal;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Ville":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Ville != null)
                        sqlParameter.Value = item.CO_Ville;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_CodeRegion":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodeRegion != null)
                        sqlParameter.Value = item.CO_CodeRegion;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Pays":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Pays != null)
                        sqlParameter.Value = item.CO_Pays;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Service":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Service != null)
                        sqlParameter.Value = item.CO_Service;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Vendeur":
                    // CO_Vendeur, CO_Caissier, CO_Acheteur, CO_Receptionnaire, CO_ChargeRecouvr,
                    // CO_Financier and CO_Transmission all use SmallInt, matching the short?
                    // unboxing in GetObjectFromDataRow.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Vendeur.HasValue)
                        sqlParameter.Value = item.CO_Vendeur;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Caissier":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Caissier.HasValue)
                        sqlParameter.Value = item.CO_Caissier;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_DateCreation":
                    // CO_DateCreation uses the full DateTime type, unlike cbModification further
                    // down.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CO_DateCreation.HasValue)
                        sqlParameter.Value = item.CO_DateCreation;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Acheteur":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Acheteur.HasValue)
                        sqlParameter.Value = item.CO_Acheteur;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Telephone":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Telephone != null)
                        sqlParameter.Value = item.CO_Telephone;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Telecopie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Telecopie != null)
                        sqlParameter.Value = item.CO_Telecopie;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_EMail != null)
                        sqlParameter.Value = item.CO_EMail;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Receptionnaire":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Receptionnaire.HasValue)
                        sqlParameter.Value = item.CO_Receptionnaire;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "PROT_No":
                    // PROT_No is an Int like CO_No; null sends SQL NULL in the same way.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.PROT_No.HasValue)
                        sqlParameter.Value = item.PROT_No;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_TelPortable":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_TelPortable != null)
                        sqlParameter.Value = item.CO_TelPortable;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_ChargeRecouvr":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_ChargeRecouvr.HasValue)
                        sqlParameter.Value = item.CO_ChargeRecouvr;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Matricule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Matricule != null)
                        sqlParameter.Value = item.CO_Matricule;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Financier":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Financier.HasValue)
                        sqlParameter.Value = item.CO_Financier;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Transmission":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CO_Transmission.HasValue)
                        sqlParameter.Value = item.CO_Transmission;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "cbCreateur":
                    // Char is a fixed-length type, so SQL Server pads a value shorter than the
                    // column with spaces. A later read may return it with trailing spaces.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur != null)
                        sqlParameter.Value = item.cbCreateur;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "cbModification":
                    // SmallDateTime stores values to the minute, so seconds in cbModification are
                    // rounded when the value is stored.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue)
                        sqlParameter.Value = item.cbModification;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Facebook":
                    // The three social-profile fields at the end follow the same VarChar and
                    // null-to-DBNull rule as the other text fields.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Facebook != null)
                        sqlParameter.Value = item.CO_Facebook;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_LinkedIn":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_LinkedIn != null)
                        sqlParameter.Value = item.CO_LinkedIn;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                case "CO_Skype":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Skype != null)
                        sqlParameter.Value = item.CO_Skype;
                    else
                        sqlParameter.Value = DBNull.Value;
                    break;
                                // Any field name not listed, including a column name spelled
                                // differently, yields null instead of a parameter, and the caller
                                // must handle that.
                                default:
                    return null;
            }
            
            // Reached only through a matched case, so a returned parameter always has its name,
            // SqlDbType and Value set.
            return sqlParameter;
        }
    }
}
