/*
 * Reads F_CONTACTT rows into F_CONTACTT objects and writes their fields out as typed
 * SqlParameters, supplying the table-specific parts of SageRepositoryV1. Both directions share one
 * list of nineteen columns with the same CLR-to-SQL type pairing. A field read from a row and
 * passed back under the same name therefore yields a parameter of the matching type. CT_Num is the
 * one column read and written with no null handling. Every other column is null in the object and
 * DBNull in the row and the parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository {
    /// <summary>
    /// Declares no fields; the context only passes through to the base constructor.
    /// </summary>
    internal class F_CONTACTTRepository : SageRepositoryV1<F_CONTACTT>
    {
        public F_CONTACTTRepository(ISageContext context) : base(context) { }

        public override string GetTableName() => "F_CONTACTT";

        /// <summary>
        /// IsInitializing is set first in the initializer, so it is true while every later
        /// assignment runs, and it is cleared once the object is complete. CT_Num is cast straight
        /// to String, so a NULL there throws InvalidCastException instead of yielding null. The
        /// other columns check DBNull first and then unbox to the exact nullable type, so a
        /// differing stored type also throws. Example: CT_No stored as 12 becomes item.CT_No = 12,
        /// and a NULL cbCreationUser becomes a null Guid?.
        /// </summary>
        public override F_CONTACTT GetObjectFromDataRow(DataRow dataRow) { var item = new F_CONTACTT
        {
            IsInitializing = true,
            CT_Num = (String)dataRow["CT_Num"],
            CT_Nom = dataRow["CT_Nom"] != DBNull.Value ? (String)dataRow["CT_Nom"] : (String)null,
            CT_Prenom = dataRow["CT_Prenom"] != DBNull.Value ? (String)dataRow["CT_Prenom"] : (String)null,
            N_Service = dataRow["N_Service"] != DBNull.Value ? (Int16?)dataRow["N_Service"] : (Int16?)null,
            CT_Fonction = dataRow["CT_Fonction"] != DBNull.Value ? (String)dataRow["CT_Fonction"] : (String)null,
            CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (String)dataRow["CT_Telephone"] : (String)null,
            CT_TelPortable = dataRow["CT_TelPortable"] != DBNull.Value ? (String)dataRow["CT_TelPortable"] : (String)null,
            CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (String)dataRow["CT_Telecopie"] : (String)null,
            CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (String)dataRow["CT_EMail"] : (String)null,
            CT_Civilite = dataRow["CT_Civilite"] != DBNull.Value ? (Int16?)dataRow["CT_Civilite"] : (Int16?)null,
            N_Contact = dataRow["N_Contact"] != DBNull.Value ? (Int16?)dataRow["N_Contact"] : (Int16?)null,
            CT_No = dataRow["CT_No"] != DBNull.Value ? (Int32?)dataRow["CT_No"] : (Int32?)null,
            cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : (String)null,
            cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null,
            CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? (String)dataRow["CT_Facebook"] : (String)null,
            CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? (String)dataRow["CT_LinkedIn"] : (String)null,
            CT_Skype = dataRow["CT_Skype"] != DBNull.Value ? (String)dataRow["CT_Skype"] : (String)null,
            cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null,
            cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null
        }; item.IsInitializing = false; return item; }

        /// <summary>
        /// Resolves fieldName to one case of the switch, which needs an exact, case-sensitive
        /// match. The parameter name is "@" plus the TextHelper.RemoveDiacritics result for
        /// fieldName.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_CONTACTT item)
        {
            var sqlParameter = new SqlParameter {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };

            switch(fieldName)
            {
                case "CT_Num":
                    // CT_Num is sent unchanged with no DBNull substitution, the write-side
                    // counterpart of the reader's unchecked cast.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Num;
                    break;
                case "CT_Nom":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // Null is swapped for DBNull.Value, since ADO.NET treats a parameter with a
                    // null Value as not supplied. Non-null strings pass through unchanged.
                    if (item.CT_Nom == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Nom;
                    break;
                case "CT_Prenom":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Prenom == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Prenom;
                    break;
                case "N_Service":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Service == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_Service;
                    break;
                case "CT_Fonction":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Fonction == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Fonction;
                    break;
                case "CT_Telephone":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Telephone;
                    break;
                case "CT_TelPortable":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_TelPortable == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_TelPortable;
                    break;
                case "CT_Telecopie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Telecopie;
                    break;
                case "CT_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_EMail;
                    break;
                case "CT_Civilite":
                    // CT_Civilite, N_Service and N_Contact are Int16? on read and SmallInt on
                    // write, so both sides agree on a 16-bit width.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Civilite == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Civilite;
                    break;
                case "N_Contact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Contact == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_Contact;
                    break;
                case "CT_No":
                    // Int32? maps to Int. CT_No = 12 produces a SqlDbType.Int parameter holding a
                    // boxed 12, and a null CT_No produces DBNull.Value.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CT_No == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_No;
                    break;
                case "cbCreateur":
                    // cbCreateur uses Char rather than VarChar, the same choice as in the other
                    // two repositories shown.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;
                case "CT_Facebook":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Facebook == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Facebook;
                    break;
                case "CT_LinkedIn":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LinkedIn == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_LinkedIn;
                    break;
                case "CT_Skype":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Skype == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Skype;
                    break;
                case "cbCreation":
                    // cbCreation and cbModification both use SqlDbType.DateTime, matching the
                    // DateTime? the reader unboxes them to.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null) 
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreationUser;
                    break;
                // Any name outside these nineteen cases returns null after the parameter has
                // already been built. Adding that null to a SqlParameterCollection throws
                // ArgumentNullException, so callers must test for it.
                default:
                    return null;
            }
            return sqlParameter;             
        }
    }
}
