/*
 * Converts between rows of the F_PROTECTIONCIAL table and F_PROTECTIONCIAL objects, on top of the
 * generic SageRepositoryV1 base. GetObjectFromDataRow reads a DataRow column by column, turning
 * DBNull into null, and keeps the object's IsInitializing flag raised for the whole fill.
 * GetSqlParameter goes the other way for one column at a time: it builds a typed SqlParameter from
 * the matching property and sends null as DBNull.Value. Both methods cover the same column names,
 * so a column added to the table needs a line in each.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    using System.Data.SqlTypes;

    /// <summary>
    /// Repository bound to the F_PROTECTIONCIAL DTO; it adds only table-specific mapping and leaves
    /// the rest to the base class.
    /// </summary>
    internal class F_PROTECTIONCIALRepository : SageRepositoryV1<F_PROTECTIONCIAL>
    {
        /// <summary>
        /// Hands the context straight to the base class and keeps no state of its own.
        /// </summary>
        public F_PROTECTIONCIALRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Retourne le nom de la table
        /// </summary>
        /// <returns>Retourne le nom de la table</returns>
        public override string GetTableName()
        {
            // Fixed table name; it must match the table whose columns are read and written below.
            return "F_PROTECTIONCIAL";
        }

        /// <summary>
        /// Builds one DTO from a row that must contain every column named below; a missing column
        /// makes the DataRow indexer throw.
        /// </summary>
        public override F_PROTECTIONCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            var fieldItem = new F_PROTECTIONCIAL();
            // The flag stays raised until every property is assigned and is lowered only just
            // before the object is returned; if a cast throws, the exception propagates and the
            // half-filled object is dropped.
            fieldItem.IsInitializing = true;

            // PROT_User has no DBNull check, unlike every other column, so a NULL in this column
            // throws InvalidCastException instead of giving null.
            fieldItem.PROT_User = (String) dataRow["PROT_User"];
            // Pattern used from here on: DBNull becomes null, any other value is unboxed to the
            // property type. Unboxing needs the exact boxed type, so a smallint column (boxed as
            // Int16) cast to Int32? would throw.
            fieldItem.PROT_Description = dataRow["PROT_Description"] != DBNull.Value ? (String) dataRow["PROT_Description"] : null;
            fieldItem.PROT_Right = dataRow["PROT_Right"] != DBNull.Value ? (Int16?) dataRow["PROT_Right"] : null;
            fieldItem.PROT_No = dataRow["PROT_No"] != DBNull.Value ? (Int32?) dataRow["PROT_No"] : null;
            fieldItem.PROT_EMail = dataRow["PROT_EMail"] != DBNull.Value ? (String) dataRow["PROT_EMail"] : null;
            fieldItem.PROT_UserProfil = dataRow["PROT_UserProfil"] != DBNull.Value ? (Int32?) dataRow["PROT_UserProfil"] : null;
            fieldItem.PROT_Administrator = dataRow["PROT_Administrator"] != DBNull.Value ? (Int16?) dataRow["PROT_Administrator"] : null;
            // Date columns come back from SqlClient as DateTime and unbox to DateTime? unchanged.
            fieldItem.PROT_DatePwd = dataRow["PROT_DatePwd"] != DBNull.Value ? (DateTime?) dataRow["PROT_DatePwd"] : null;
            fieldItem.PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] != DBNull.Value ? (DateTime?) dataRow["PROT_LastLoginDate"] : null;
            // PROT_LastLoginTime is held as a string, not a time type, and is written back as Char
            // in GetSqlParameter.
            fieldItem.PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] != DBNull.Value ? (String) dataRow["PROT_LastLoginTime"] : null;
            fieldItem.PROT_PwdStatus = dataRow["PROT_PwdStatus"] != DBNull.Value ? (Int16?) dataRow["PROT_PwdStatus"] : null;
            fieldItem.PROT_Disabled = dataRow["PROT_Disabled"] != DBNull.Value ? (Int16?) dataRow["PROT_Disabled"] : null;
            fieldItem.PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] != DBNull.Value ? (Int32?) dataRow["PROT_ApplicationRight"] : null;
            fieldItem.PROT_AllowExternalAccess = dataRow["PROT_AllowExternalAccess"] != DBNull.Value ? (Int16?) dataRow["PROT_AllowExternalAccess"] : null;
            fieldItem.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String) dataRow["cbCreateur"] : null;
            fieldItem.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null;
            // uniqueidentifier columns unbox to Guid?, matching the UniqueIdentifier type used
            // when writing.
            fieldItem.PROT_Guid = dataRow["PROT_Guid"] != DBNull.Value ? (Guid?) dataRow["PROT_Guid"] : null;
            // Binary columns are assigned as the Byte[] stored in the row, with no length check.
            fieldItem.PROT_Hash = dataRow["PROT_Hash"] != DBNull.Value ? (Byte[]) dataRow["PROT_Hash"] : null;
            fieldItem.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?) dataRow["cbCreation"] : null;
            fieldItem.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?) dataRow["cbCreationUser"] : null;
            fieldItem.PROT_ProviderType = dataRow["PROT_ProviderType"] != DBNull.Value ? (String) dataRow["PROT_ProviderType"] : null;
            fieldItem.PROT_ProviderID_AAD = dataRow["PROT_ProviderID_AAD"] != DBNull.Value ? (Guid?) dataRow["PROT_ProviderID_AAD"] : null;
            fieldItem.PROT_ProviderID_AD = dataRow["PROT_ProviderID_AD"] != DBNull.Value ? (Byte[]) dataRow["PROT_ProviderID_AD"] : null;
            fieldItem.PROT_ServiceOffice365Actif = dataRow["PROT_ServiceOffice365Actif"] != DBNull.Value ? (Int16?) dataRow["PROT_ServiceOffice365Actif"] : null;
            fieldItem.PROT_ServiceOffice365UserId = dataRow["PROT_ServiceOffice365UserId"] != DBNull.Value ? (Guid?) dataRow["PROT_ServiceOffice365UserId"] : null;
            fieldItem.PROT_ServiceSageIDActif = dataRow["PROT_ServiceSageIDActif"] != DBNull.Value ? (Int16?) dataRow["PROT_ServiceSageIDActif"] : null;
            fieldItem.PROT_ServiceSageIDUserId = dataRow["PROT_ServiceSageIDUserId"] != DBNull.Value ? (String) dataRow["PROT_ServiceSageIDUserId"] : null;
            // Lowered only after the last column, so any logic that depends on the flag sees the
            // object as fully filled from this point on.
            fieldItem.IsInitializing = false;
            return fieldItem;
        }

        /// <summary>
        /// Returns one parameter for the named column, or null when the name is not one of the
        /// cases below.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCIAL item)
        {
            var result = new SqlParameter();
            // The @ prefix is added to fieldName after it goes through RemoveDiacritics, while the
            // switch below still matches the raw fieldName. For "PROT_No" this gives "@PROT_No".
            result.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            // Exact, case-sensitive string match, so "prot_no" or a name with extra spaces falls
            // through to default and returns null.
            switch (fieldName)
            {
                case "PROT_User":
                    result.SqlDbType = SqlDbType.VarChar;
                    // No DBNull substitution here, matching the read side where PROT_User is
                    // handled as required; a null property is passed on unchanged as the parameter
                    // value.
                    result.Value = item.PROT_User;
                    break;
                case "PROT_Description":
                    result.SqlDbType = SqlDbType.VarChar;
                    // Reference-typed properties are tested against null; null becomes
                    // DBNull.Value so the command sends SQL NULL.
                    if (item.PROT_Description != null) result.Value = item.PROT_Description; else result.Value = DBNull.Value;
                    break;
                case "PROT_Right":
                    result.SqlDbType = SqlDbType.SmallInt;
                    // Nullable value properties are tested with HasValue. For example, PROT_Right
                    // = 3 is sent as SmallInt 3, and an empty PROT_Right is sent as NULL.
                    if (item.PROT_Right.HasValue) result.Value = item.PROT_Right; else result.Value = DBNull.Value;
                    break;
                case "PROT_No":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.PROT_No.HasValue) result.Value = item.PROT_No; else result.Value = DBNull.Value;
                    break;
                case "PROT_EMail":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.PROT_EMail != null) result.Value = item.PROT_EMail; else result.Value = DBNull.Value;
                    break;
                case "PROT_UserProfil":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.PROT_UserProfil.HasValue) result.Value = item.PROT_UserProfil; else result.Value = DBNull.Value;
                    break;
                case "PROT_Administrator":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.PROT_Administrator.HasValue) result.Value = item.PROT_Administrator; else result.Value = DBNull.Value;
                    break;
                case "PROT_DatePwd":
                    // DateTime properties are sent as SqlDbType.DateTime, the same type used for
                    // every date column in this switch.
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.PROT_DatePwd.HasValue) result.Value = item.PROT_DatePwd; else result.Value = DBNull.Value;
                    break;
                case "PROT_LastLoginDate":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.PROT_LastLoginDate.HasValue) result.Value = item.PROT_LastLoginDate; else result.Value = DBNull.Value;
                    break;
                case "PROT_LastLoginTime":
                    // Char is used for the fixed-length text columns PROT_LastLoginTime and
                    // cbCreateur, while the other text columns use VarChar.
                    result.SqlDbType = SqlDbType.Char;
                    if (item.PROT_LastLoginTime != null) result.Value = item.PROT_LastLoginTime; else result.Value = DBNull.Value;
                    break;
                case "PROT_PwdStatus":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.PROT_PwdStatus.HasValue) result.Value = item.PROT_PwdStatus; else result.Value = DBNull.Value;
                    break;
                case "PROT_Disabled":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.PROT_Disabled.HasValue) result.Value = item.PROT_Disabled; else result.Value = DBNull.Value;
                    break;
                case "PROT_ApplicationRight":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.PROT_ApplicationRight.HasValue) result.Value = item.PROT_ApplicationRight; else result.Value = DBNull.Value;
                    break;
                case "PROT_AllowExternalAccess":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.PROT_AllowExternalAccess.HasValue) result.Value = item.PROT_AllowExternalAccess; else result.Value = DBNull.Value;
                    break;
                case "cbCreateur":
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur != null) result.Value = item.cbCreateur; else result.Value = DBNull.Value;
                    break;
                case "cbModification":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification.HasValue) result.Value = item.cbModification; else result.Value = DBNull.Value;
                    break;
                case "PROT_Guid":
                    // Guid properties are sent as UniqueIdentifier, mirroring the Guid? unboxing
                    // in GetObjectFromDataRow.
                    result.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.PROT_Guid.HasValue) result.Value = item.PROT_Guid; else result.Value = DBNull.Value;
                    break;
                case "PROT_Hash":
                    // Binary with no Size set, so SqlClient infers the length from the array that
                    // is passed.
                    result.SqlDbType = SqlDbType.Binary;
                    if (item.PROT_Hash != null) result.Value = item.PROT_Hash; else result.Value = DBNull.Value;
                    break;
                case "cbCreation":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation.HasValue) result.Value = item.cbCreation; else result.Value = DBNull.Value;
                    break;
                case "cbCreationUser":
                    result.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser.HasValue) result.Value = item.cbCreationUser; else result.Value = DBNull.Value;
                    break;
                case "PROT_ProviderType":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.PROT_ProviderType != null) result.Value = item.PROT_ProviderType; else result.Value = DBNull.Value;
                    break;
                case "PROT_ProviderID_AAD":
                    result.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.PROT_ProviderID_AAD.HasValue) result.Value = item.PROT_ProviderID_AAD; else result.Value = DBNull.Value;
                    break;
                case "PROT_ProviderID_AD":
                    // Same Binary handling as PROT_Hash, with the byte array passed as the value.
                    result.SqlDbType = SqlDbType.Binary;
                    if (item.PROT_ProviderID_AD != null) result.Value = item.PROT_ProviderID_AD; else result.Value = DBNull.Value;
                    break;
                case "PROT_ServiceOffice365Actif":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.PROT_ServiceOffice365Actif.HasValue) result.Value = item.PROT_ServiceOffice365Actif; else result.Value = DBNull.Value;
                    break;
                case "PROT_ServiceOffice365UserId":
                    result.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.PROT_ServiceOffice365UserId.HasValue) result.Value = item.PROT_ServiceOffice365UserId; else result.Value = DBNull.Value;
                    break;
                case "PROT_ServiceSageIDActif":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.PROT_ServiceSageIDActif.HasValue) result.Value = item.PROT_ServiceSageIDActif; else result.Value = DBNull.Value;
                    break;
                case "PROT_ServiceSageIDUserId":
                    // VarChar with no Size set, so the parameter length follows the string that is
                    // passed.
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.PROT_ServiceSageIDUserId != null) result.Value = item.PROT_ServiceSageIDUserId; else result.Value = DBNull.Value;
                    break;
                default:
                    // Unknown names yield null rather than an exception, so callers must check for
                    // null before adding the parameter to a command.
                    return null;
            }

            // Reached only from a matched case, with the name, type and value all set.
            return result;
        }
    }
}
