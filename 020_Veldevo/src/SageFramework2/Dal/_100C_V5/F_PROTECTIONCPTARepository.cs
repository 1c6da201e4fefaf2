/*
 * Maps rows of the F_PROTECTIONCPTA table to F_PROTECTIONCPTA objects, and maps those objects back
 * to SQL parameters, as a SageRepository that passes its ISageContext straight to the base
 * constructor. Reading goes through GetObjectFromDataRow, which copies each column of a DataRow
 * into the property of the same name and turns DBNull into null. Writing goes through
 * GetSqlParameter, which is asked for one field name at a time and returns one typed parameter,
 * using DBNull where the property is null. GetTableName overrides the base hook with the literal
 * table name.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Classe de gestion du repository SQL de F_PROTECTIONCPTA
    /// </summary>
    internal class F_PROTECTIONCPTARepository : SageRepository<F_PROTECTIONCPTA>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="context"></param>
        public F_PROTECTIONCPTARepository(ISageContext context) : base(context) { }

        /// <inheritdoc/>
        protected override string GetTableName()
        {
            // The table name is a fixed string, and the column names used in GetObjectFromDataRow
            // and GetSqlParameter are spelled out separately, so renaming a column means editing
            // each place by hand.
            return "F_PROTECTIONCPTA";
        }

        /// <inheritdoc/>
        protected override F_PROTECTIONCPTA GetObjectFromDataRow(DataRow dataRow)
        {
            // PROT_User is read without a DBNull test, so the row is expected to hold a non-null
            // value there, because DBNull cannot be cast to string. IsInitializing is set in the
            // same initializer, so it is already true while PROT_User and every later property are
            // assigned.
            var obj = new F_PROTECTIONCPTA { IsInitializing = true, PROT_User = (string)dataRow["PROT_User"] };
            obj.PROT_Description = dataRow["PROT_Description"] != DBNull.Value ? (string)dataRow["PROT_Description"] : null;
            // Each nullable column follows one pattern: DBNull becomes null, and any other value
            // is unboxed by a cast to the nullable type. That cast succeeds only when the stored
            // CLR type matches exactly. For example, a PROT_Right value delivered as Int32 rather
            // than Int16 throws InvalidCastException instead of converting.
            obj.PROT_Right = dataRow["PROT_Right"] != DBNull.Value ? (short?)dataRow["PROT_Right"] : null;
            // The Int columns PROT_No, PROT_UserProfil and PROT_ApplicationRight must arrive as
            // Int32 for the int? unboxing, just as the SmallInt columns must arrive as Int16.
            obj.PROT_No = dataRow["PROT_No"] != DBNull.Value ? (int?)dataRow["PROT_No"] : null;
            obj.PROT_EMail = dataRow["PROT_EMail"] != DBNull.Value ? (string)dataRow["PROT_EMail"] : null;
            obj.PROT_UserProfil = dataRow["PROT_UserProfil"] != DBNull.Value ? (int?)dataRow["PROT_UserProfil"] : null;
            obj.PROT_Administrator = dataRow["PROT_Administrator"] != DBNull.Value ? (short?)dataRow["PROT_Administrator"] : null;
            obj.PROT_DatePwd = dataRow["PROT_DatePwd"] != DBNull.Value ? (DateTime?)dataRow["PROT_DatePwd"] : null;
            obj.PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] != DBNull.Value ? (DateTime?)dataRow["PROT_LastLoginDate"] : null;
            obj.PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] != DBNull.Value ? (string)dataRow["PROT_LastLoginTime"] : null;
            obj.PROT_PwdStatus = dataRow["PROT_PwdStatus"] != DBNull.Value ? (short?)dataRow["PROT_PwdStatus"] : null;
            obj.PROT_Disabled = dataRow["PROT_Disabled"] != DBNull.Value ? (short?)dataRow["PROT_Disabled"] : null;
            obj.PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] != DBNull.Value ? (int?)dataRow["PROT_ApplicationRight"] : null;
            obj.PROT_AllowExternalAccess = dataRow["PROT_AllowExternalAccess"] != DBNull.Value ? (short?)dataRow["PROT_AllowExternalAccess"] : null;
            obj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            obj.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            obj.PROT_Guid = dataRow["PROT_Guid"] != DBNull.Value ? (Guid?)dataRow["PROT_Guid"] : null;
            // PROT_Hash and PROT_ProviderID_AD are byte arrays, so their cast is a reference
            // conversion rather than an unboxing; a non-array value in these columns still throws
            // InvalidCastException.
            obj.PROT_Hash = dataRow["PROT_Hash"] != DBNull.Value ? (byte[])dataRow["PROT_Hash"] : null;
            obj.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            obj.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            obj.PROT_ProviderType = dataRow["PROT_ProviderType"] != DBNull.Value ? (string)dataRow["PROT_ProviderType"] : null;
            obj.PROT_ProviderID_AAD = dataRow["PROT_ProviderID_AAD"] != DBNull.Value ? (Guid?)dataRow["PROT_ProviderID_AAD"] : null;
            obj.PROT_ProviderID_AD = dataRow["PROT_ProviderID_AD"] != DBNull.Value ? (byte[])dataRow["PROT_ProviderID_AD"] : null;
            obj.PROT_ServiceOffice365Actif = dataRow["PROT_ServiceOffice365Actif"] != DBNull.Value ? (short?)dataRow["PROT_ServiceOffice365Actif"] : null;
            obj.PROT_ServiceOffice365UserId = dataRow["PROT_ServiceOffice365UserId"] != DBNull.Value ? (Guid?)dataRow["PROT_ServiceOffice365UserId"] : null;
            obj.PROT_ServiceSageIDActif = dataRow["PROT_ServiceSageIDActif"] != DBNull.Value ? (short?)dataRow["PROT_ServiceSageIDActif"] : null;
            obj.PROT_ServiceSageIDUserId = dataRow["PROT_ServiceSageIDUserId"] != DBNull.Value ? (Guid?)dataRow["PROT_ServiceSageIDUserId"] : null;
            // The flag is cleared only after the last column is assigned, so a returned object
            // always has IsInitializing false; if any cast above throws, no object is returned at
            // all.
            obj.IsInitializing = false;
            return obj;
        }

        /// <inheritdoc/>
        protected override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCPTA item)
        {
            // Each call builds a fresh parameter for a single field, so the caller asks once per
            // column it needs.
            var p = new SqlParameter();
            // The parameter name is '@' followed by the field name after RemoveDiacritics, while
            // the switch below compares the unchanged fieldName, so matching and naming use two
            // forms of the same string.
            p.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // The switch is an exact, case-sensitive string match; each case takes the SQL type
            // from the column's type and the value from the property of the same name.
            switch (fieldName)
            {
                // PROT_User is the only field in this switch sent without a null test; the
                // parameter gets whatever the property holds.
                case "PROT_User":
                    p.SqlDbType = SqlDbType.VarChar;
                    p.Value = item.PROT_User;
                    break;
                case "PROT_Description":
                    p.SqlDbType = SqlDbType.VarChar;	
                    // A null property is replaced with DBNull.Value because ADO.NET treats a
                    // parameter whose Value is null as not supplied, not as SQL NULL; every case
                    // after this one repeats the same test.
                    if (item.PROT_Description == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_Description;
                    }
                    break;
                case "PROT_Right":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.PROT_Right == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a non-null short? to the object-typed Value boxes the
                        // underlying short, so the provider sees an Int16, not a nullable wrapper.
                        // For example, PROT_Right = 3 is sent as SmallInt 3.
                        p.Value = item.PROT_Right;
                    }
                    break;
                case "PROT_No":
                    p.SqlDbType = SqlDbType.Int;	
                    if (item.PROT_No == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_No;
                    }
                    break;
                case "PROT_EMail":
                    p.SqlDbType = SqlDbType.VarChar;	
                    if (item.PROT_EMail == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_EMail;
                    }
                    break;
                case "PROT_UserProfil":
                    p.SqlDbType = SqlDbType.Int;	
                    if (item.PROT_UserProfil == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_UserProfil;
                    }
                    break;
                case "PROT_Administrator":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.PROT_Administrator == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_Administrator;
                    }
                    break;
                case "PROT_DatePwd":
                    // DateTime? properties are sent as SqlDbType.DateTime, mirroring the DateTime?
                    // casts used when the row is read.
                    p.SqlDbType = SqlDbType.DateTime;	
                    if (item.PROT_DatePwd == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_DatePwd;
                    }
                    break;
                case "PROT_LastLoginDate":
                    p.SqlDbType = SqlDbType.DateTime;	
                    if (item.PROT_LastLoginDate == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_LastLoginDate;
                    }
                    break;
                case "PROT_LastLoginTime":
                    // PROT_LastLoginTime is a string sent as fixed-length Char, where
                    // PROT_Description and PROT_EMail use VarChar; no Size is set on any parameter
                    // in this method.
                    p.SqlDbType = SqlDbType.Char;	
                    if (item.PROT_LastLoginTime == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_LastLoginTime;
                    }
                    break;
                case "PROT_PwdStatus":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.PROT_PwdStatus == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_PwdStatus;
                    }
                    break;
                case "PROT_Disabled":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.PROT_Disabled == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_Disabled;
                    }
                    break;
                case "PROT_ApplicationRight":
                    p.SqlDbType = SqlDbType.Int;	
                    if (item.PROT_ApplicationRight == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_ApplicationRight;
                    }
                    break;
                case "PROT_AllowExternalAccess":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.PROT_AllowExternalAccess == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_AllowExternalAccess;
                    }
                    break;
                case "cbCreateur":
                    p.SqlDbType = SqlDbType.Char;	
                    if (item.cbCreateur == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    p.SqlDbType = SqlDbType.DateTime;	
                    if (item.cbModification == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbModification;
                    }
                    break;
                case "PROT_Guid":
                    // Guid? properties go out as UniqueIdentifier, matching the Guid? unboxing in
                    // GetObjectFromDataRow.
                    p.SqlDbType = SqlDbType.UniqueIdentifier;	
                    if (item.PROT_Guid == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_Guid;
                    }
                    break;
                case "PROT_Hash":
                    // PROT_Hash and PROT_ProviderID_AD are the two byte-array fields, and both are
                    // sent as Binary, matching the byte[] casts used when they are read.
                    p.SqlDbType = SqlDbType.Binary;	
                    if (item.PROT_Hash == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_Hash;
                    }
                    break;
                case "cbCreation":
                    p.SqlDbType = SqlDbType.DateTime;	
                    if (item.cbCreation == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreation;
                    }
                    break;
                case "cbCreationUser":
                    p.SqlDbType = SqlDbType.UniqueIdentifier;	
                    if (item.cbCreationUser == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreationUser;
                    }
                    break;
                case "PROT_ProviderType":
                    p.SqlDbType = SqlDbType.VarChar;	
                    if (item.PROT_ProviderType == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_ProviderType;
                    }
                    break;
                case "PROT_ProviderID_AAD":
                    p.SqlDbType = SqlDbType.UniqueIdentifier;	
                    if (item.PROT_ProviderID_AAD == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_ProviderID_AAD;
                    }
                    break;
                case "PROT_ProviderID_AD":
                    p.SqlDbType = SqlDbType.Binary;	
                    if (item.PROT_ProviderID_AD == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_ProviderID_AD;
                    }
                    break;
                case "PROT_ServiceOffice365Actif":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.PROT_ServiceOffice365Actif == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_ServiceOffice365Actif;
                    }
                    break;
                case "PROT_ServiceOffice365UserId":
                    p.SqlDbType = SqlDbType.UniqueIdentifier;	
                    if (item.PROT_ServiceOffice365UserId == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_ServiceOffice365UserId;
                    }
                    break;
                case "PROT_ServiceSageIDActif":
                    p.SqlDbType = SqlDbType.SmallInt;	
                    if (item.PROT_ServiceSageIDActif == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_ServiceSageIDActif;
                    }
                    break;
                case "PROT_ServiceSageIDUserId":
                    p.SqlDbType = SqlDbType.UniqueIdentifier;	
                    if (item.PROT_ServiceSageIDUserId == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.PROT_ServiceSageIDUserId;
                    }
                    break;
                // Any field name without a case, including a known column spelled or cased
                // differently, yields null instead of a parameter, and no exception is raised
                // here.
                default:
                    return null;
            }
            return p;
        }
    }
}
