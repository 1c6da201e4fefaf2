/*
 * Converts rows of the F_PROTECTIONCIAL table into F_PROTECTIONCIAL objects and converts those
 * objects' fields back into typed SqlParameter values, by overriding three hooks of the generic
 * SageRepository base. GetTableName supplies the table, GetObjectFromDataRow reads a whole row,
 * and GetSqlParameter builds one parameter per column name on request. Both mapping methods use
 * the same set of column names with matching types, so a column added or retyped in one must be
 * changed in the other too. The class holds no state of its own beyond what the base keeps from
 * the context.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly; it exposes nothing public beyond
    /// its constructor.
    /// </summary>
    class F_PROTECTIONCIALRepository : SageRepository<F_PROTECTIONCIAL>
    {
        /// <summary>
        /// Hands the context straight to the base constructor and adds no setup of its own.
        /// </summary>
        public F_PROTECTIONCIALRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            // Must name the same table whose columns the two mapping methods below read and write.
            return "F_PROTECTIONCIAL";
        }

        /// <summary>
        /// Reads every column by name, so a DataRow lacking any of these columns makes the indexer
        /// throw ArgumentException. Each cast is an unboxing, which means the column's runtime type
        /// must match exactly: a smallint column arrives as short and unboxes into short?, but the
        /// same value boxed as int would throw InvalidCastException. Every nullable column is
        /// compared with DBNull first, because unboxing DBNull.Value into a nullable type also
        /// throws.
        /// </summary>
        protected override F_PROTECTIONCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is held true while all fields are assigned and is cleared only after
            // the last one. If a cast throws partway through, the half-filled item is never
            // returned.
            F_PROTECTIONCIAL item = new F_PROTECTIONCIAL() { IsInitializing = true };
            // Unlike every other column, PROT_User gets no DBNull check, so a NULL in this column
            // throws InvalidCastException. The code therefore treats this column as always filled.
            item.PROT_User = (string)dataRow["PROT_User"];
            item.PROT_Description = (dataRow["PROT_Description"] != DBNull.Value) ? (string)dataRow["PROT_Description"] : null;
            item.PROT_Right = (dataRow["PROT_Right"] != DBNull.Value) ? (short?)dataRow["PROT_Right"] : null;
            item.PROT_No = (dataRow["PROT_No"] != DBNull.Value) ? (int?)dataRow["PROT_No"] : null;
            item.PROT_EMail = (dataRow["PROT_EMail"] != DBNull.Value) ? (string)dataRow["PROT_EMail"] : null;
            item.PROT_UserProfil = (dataRow["PROT_UserProfil"] != DBNull.Value) ? (int?)dataRow["PROT_UserProfil"] : null;
            item.PROT_Administrator = (dataRow["PROT_Administrator"] != DBNull.Value) ? (short?)dataRow["PROT_Administrator"] : null;
            item.PROT_DatePwd = (dataRow["PROT_DatePwd"] != DBNull.Value) ? (DateTime?)dataRow["PROT_DatePwd"] : null;
            item.PROT_LastLoginDate = (dataRow["PROT_LastLoginDate"] != DBNull.Value) ? (DateTime?)dataRow["PROT_LastLoginDate"] : null;
            item.PROT_LastLoginTime = (dataRow["PROT_LastLoginTime"] != DBNull.Value) ? (string)dataRow["PROT_LastLoginTime"] : null;
            item.PROT_PwdStatus = (dataRow["PROT_PwdStatus"] != DBNull.Value) ? (short?)dataRow["PROT_PwdStatus"] : null;
            item.PROT_Disabled = (dataRow["PROT_Disabled"] != DBNull.Value) ? (short?)dataRow["PROT_Disabled"] : null;
            item.PROT_ApplicationRight = (dataRow["PROT_ApplicationRight"] != DBNull.Value) ? (int?)dataRow["PROT_ApplicationRight"] : null;
            item.PROT_AllowExternalAccess = (dataRow["PROT_AllowExternalAccess"] != DBNull.Value) ? (short?)dataRow["PROT_AllowExternalAccess"] : null;
            item.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            item.PROT_Guid = (dataRow["PROT_Guid"] != DBNull.Value) ? (Guid?)dataRow["PROT_Guid"] : null;
            // Byte arrays are reference types, so a NULL column simply becomes a null array rather
            // than an empty one.
            item.PROT_Hash = (dataRow["PROT_Hash"] != DBNull.Value) ? (byte[])dataRow["PROT_Hash"] : null;
            item.cbCreation = (dataRow["cbCreation"] != DBNull.Value) ? (DateTime?)dataRow["cbCreation"] : null;
            item.cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value) ? (Guid?)dataRow["cbCreationUser"] : null;
            item.PROT_ProviderType = (dataRow["PROT_ProviderType"] != DBNull.Value) ? (string)dataRow["PROT_ProviderType"] : null;
            item.PROT_ProviderID_AAD = (dataRow["PROT_ProviderID_AAD"] != DBNull.Value) ? (Guid?)dataRow["PROT_ProviderID_AAD"] : null;
            item.PROT_ProviderID_AD = (dataRow["PROT_ProviderID_AD"] != DBNull.Value) ? (byte[])dataRow["PROT_ProviderID_AD"] : null;
            item.PROT_ServiceOffice365Actif = (dataRow["PROT_ServiceOffice365Actif"] != DBNull.Value) ? (short?)dataRow["PROT_ServiceOffice365Actif"] : null;
            item.PROT_ServiceOffice365UserId = (dataRow["PROT_ServiceOffice365UserId"] != DBNull.Value) ? (Guid?)dataRow["PROT_ServiceOffice365UserId"] : null;
            item.PROT_ServiceSageIDActif = (dataRow["PROT_ServiceSageIDActif"] != DBNull.Value) ? (short?)dataRow["PROT_ServiceSageIDActif"] : null;
            item.PROT_ServiceSageIDUserId = (dataRow["PROT_ServiceSageIDUserId"] != DBNull.Value) ? (Guid?)dataRow["PROT_ServiceSageIDUserId"] : null;
            // Cleared just before return, so callers only ever receive items with the flag off.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds the parameter for one column of the given item and returns null for any name
        /// outside the listed cases, so callers must skip or handle a null result. The match is an
        /// ordinal, case-sensitive comparison on fieldName as passed, so "prot_user" falls to the
        /// default branch.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCIAL item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is the field name with diacritics stripped, prefixed by "@". For
            // example, "PROT_EMail" has no accents and becomes "@PROT_EMail". The switch below
            // still matches on the unstripped fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "PROT_User":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // No DBNull substitution is done here, which mirrors the read side that
                    // requires this column. Callers must therefore set PROT_User before asking for
                    // its parameter.
                    sqlParameter.Value = item.PROT_User;
                    break;
                case "PROT_Description":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // The (object) cast gives both branches of the conditional a common type,
                    // since DBNull and string have no conversion between them. A null description
                    // becomes DBNull.Value and is sent as SQL NULL. Every later nullable case
                    // follows this same pattern.
                    sqlParameter.Value = (item.PROT_Description == null) ? (object)DBNull.Value : item.PROT_Description;
                    break;
                case "PROT_Right":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // A non-null short? is boxed as its underlying short. For example, PROT_Right
                    // = 3 becomes a boxed short 3 that matches SmallInt.
                    sqlParameter.Value = (item.PROT_Right == null) ? (object)DBNull.Value : item.PROT_Right;
                    break;
                case "PROT_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = (item.PROT_No == null) ? (object)DBNull.Value : item.PROT_No;
                    break;
                case "PROT_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (item.PROT_EMail == null) ? (object)DBNull.Value : item.PROT_EMail;
                    break;
                case "PROT_UserProfil":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = (item.PROT_UserProfil == null) ? (object)DBNull.Value : item.PROT_UserProfil;
                    break;
                case "PROT_Administrator":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.PROT_Administrator == null) ? (object)DBNull.Value : item.PROT_Administrator;
                    break;
                case "PROT_DatePwd":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (item.PROT_DatePwd == null) ? (object)DBNull.Value : item.PROT_DatePwd;
                    break;
                case "PROT_LastLoginDate":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (item.PROT_LastLoginDate == null) ? (object)DBNull.Value : item.PROT_LastLoginDate;
                    break;
                case "PROT_LastLoginTime":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    // PROT_LastLoginTime is read back as a string but sent as Char. The same holds
                    // for cbCreateur below.
                    sqlParameter.Value = (item.PROT_LastLoginTime == null) ? (object)DBNull.Value : item.PROT_LastLoginTime;
                    break;
                case "PROT_PwdStatus":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.PROT_PwdStatus == null) ? (object)DBNull.Value : item.PROT_PwdStatus;
                    break;
                case "PROT_Disabled":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.PROT_Disabled == null) ? (object)DBNull.Value : item.PROT_Disabled;
                    break;
                case "PROT_ApplicationRight":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = (item.PROT_ApplicationRight == null) ? (object)DBNull.Value : item.PROT_ApplicationRight;
                    break;
                case "PROT_AllowExternalAccess":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.PROT_AllowExternalAccess == null) ? (object)DBNull.Value : item.PROT_AllowExternalAccess;
                    break;
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = (item.cbCreateur == null) ? (object)DBNull.Value : item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (item.cbModification == null) ? (object)DBNull.Value : item.cbModification;
                    break;
                case "PROT_Guid":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = (item.PROT_Guid == null) ? (object)DBNull.Value : item.PROT_Guid;
                    break;
                case "PROT_Hash":
                    // Byte arrays go out as Binary. This matches PROT_Hash being read back as
                    // byte[] above, and PROT_ProviderID_AD uses the same pairing.
                    sqlParameter.SqlDbType = SqlDbType.Binary;
                    sqlParameter.Value = (item.PROT_Hash == null) ? (object)DBNull.Value : item.PROT_Hash;
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (item.cbCreation == null) ? (object)DBNull.Value : item.cbCreation;
                    break;
                case "cbCreationUser":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = (item.cbCreationUser == null) ? (object)DBNull.Value : item.cbCreationUser;
                    break;
                case "PROT_ProviderType":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (item.PROT_ProviderType == null) ? (object)DBNull.Value : item.PROT_ProviderType;
                    break;
                case "PROT_ProviderID_AAD":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = (item.PROT_ProviderID_AAD == null) ? (object)DBNull.Value : item.PROT_ProviderID_AAD;
                    break;
                case "PROT_ProviderID_AD":
                    sqlParameter.SqlDbType = SqlDbType.Binary;
                    sqlParameter.Value = (item.PROT_ProviderID_AD == null) ? (object)DBNull.Value : item.PROT_ProviderID_AD;
                    break;
                case "PROT_ServiceOffice365Actif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.PROT_ServiceOffice365Actif == null) ? (object)DBNull.Value : item.PROT_ServiceOffice365Actif;
                    break;
                case "PROT_ServiceOffice365UserId":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = (item.PROT_ServiceOffice365UserId == null) ? (object)DBNull.Value : item.PROT_ServiceOffice365UserId;
                    break;
                case "PROT_ServiceSageIDActif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.PROT_ServiceSageIDActif == null) ? (object)DBNull.Value : item.PROT_ServiceSageIDActif;
                    break;
                case "PROT_ServiceSageIDUserId":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = (item.PROT_ServiceSageIDUserId == null) ? (object)DBNull.Value : item.PROT_ServiceSageIDUserId;
                    break;
                default:
                    // Unknown names leave the partly built parameter unused and yield null. Only
                    // this branch returns before the final return.
                    return null;
            }
            // Reached only after a matching case has set both SqlDbType and Value.
            return sqlParameter;
        }
    }
}
