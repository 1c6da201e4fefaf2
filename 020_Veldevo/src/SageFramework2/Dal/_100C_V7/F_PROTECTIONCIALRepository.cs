/*
 * Converts between rows of the F_PROTECTIONCIAL table and F_PROTECTIONCIAL objects by overriding
 * three hooks of SageRepository<F_PROTECTIONCIAL>. GetTableName gives the table name as a literal.
 * GetObjectFromDataRow reads each column of a DataRow into a property and turns DBNull into null.
 * GetSqlParameter does the reverse for one column at a time: it picks a SqlDbType by field name
 * and turns null back into DBNull.Value. The column names are the same literals in both
 * directions, so renaming a column means editing both methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal._100C_V7;
/// <summary>
/// Repository for F_PROTECTIONCIAL rows; all data access beyond these overrides comes from the
/// SageRepository base type.
/// </summary>
class F_PROTECTIONCIALRepository : SageRepository<F_PROTECTIONCIAL>
{
    /// <summary>
    /// Hands the context straight to the base constructor and keeps no state of its own.
    /// </summary>
    public F_PROTECTIONCIALRepository(ISageContext context) : base(context)
    {
    }

    /// <summary>
    /// The table name is a fixed literal and is never built from input, so it always names the
    /// table whose columns are read and bound below.
    /// </summary>
    protected override string GetTableName()
    {
        return "F_PROTECTIONCIAL";
    }
  
    /// <summary>
    /// Builds a new entity from one row, with IsInitializing held true until every property has
    /// been assigned. The row must contain every column named here. A missing column makes the
    /// DataRow indexer throw rather than yield null.
    /// </summary>
    protected override F_PROTECTIONCIAL GetObjectFromDataRow(DataRow dataRow)
    {
        // PROT_User is the only column cast without a DBNull check, so a row whose PROT_User is
        // DBNull makes this cast throw InvalidCastException instead of giving null.
        var rtn = new F_PROTECTIONCIAL { IsInitializing = true, PROT_User = (string) dataRow["PROT_User"] };

        // Each nullable column uses the same pattern: DBNull.Value becomes null, and anything else
        // is cast to the property's type.
        rtn.PROT_Description = dataRow["PROT_Description"] != DBNull.Value ? (string) dataRow["PROT_Description"] : null;
        // Unboxing requires the stored type to match exactly. A smallint column holding 3 comes
        // back as a boxed Int16 and becomes (Int16?)3, but a boxed Int32 would throw
        // InvalidCastException here.
        rtn.PROT_Right = dataRow["PROT_Right"] != DBNull.Value ? (Int16?) dataRow["PROT_Right"] : null;
        rtn.PROT_No = dataRow["PROT_No"] != DBNull.Value ? (Int32?) dataRow["PROT_No"] : null;
        rtn.PROT_EMail = dataRow["PROT_EMail"] != DBNull.Value ? (string) dataRow["PROT_EMail"] : null;
        rtn.PROT_UserProfil = dataRow["PROT_UserProfil"] != DBNull.Value ? (Int32?) dataRow["PROT_UserProfil"] : null;
        rtn.PROT_Administrator = dataRow["PROT_Administrator"] != DBNull.Value ? (Int16?) dataRow["PROT_Administrator"] : null;
        // DateTime columns unbox to DateTime?, so a NULL date gives null rather than
        // DateTime.MinValue.
        rtn.PROT_DatePwd = dataRow["PROT_DatePwd"] != DBNull.Value ? (DateTime?) dataRow["PROT_DatePwd"] : null;
        rtn.PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] != DBNull.Value ? (DateTime?) dataRow["PROT_LastLoginDate"] : null;
        rtn.PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] != DBNull.Value ? (string) dataRow["PROT_LastLoginTime"] : null;
        rtn.PROT_PwdStatus = dataRow["PROT_PwdStatus"] != DBNull.Value ? (Int16?) dataRow["PROT_PwdStatus"] : null;
        rtn.PROT_Disabled = dataRow["PROT_Disabled"] != DBNull.Value ? (Int16?) dataRow["PROT_Disabled"] : null;
        rtn.PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] != DBNull.Value ? (Int32?) dataRow["PROT_ApplicationRight"] : null;
        rtn.PROT_AllowExternalAccess = dataRow["PROT_AllowExternalAccess"] != DBNull.Value ? (Int16?) dataRow["PROT_AllowExternalAccess"] : null;
        rtn.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
        rtn.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null;
        // Uniqueidentifier columns unbox to Guid? and binary columns are cast to byte[]; both need
        // the column's runtime type to match the cast.
        rtn.PROT_Guid = dataRow["PROT_Guid"] != DBNull.Value ? (Guid?) dataRow["PROT_Guid"] : null;
        rtn.PROT_Hash = dataRow["PROT_Hash"] != DBNull.Value ? (byte[]) dataRow["PROT_Hash"] : null;
        rtn.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?) dataRow["cbCreation"] : null;
        rtn.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?) dataRow["cbCreationUser"] : null;
        rtn.PROT_ProviderType = dataRow["PROT_ProviderType"] != DBNull.Value ? (string) dataRow["PROT_ProviderType"] : null;
        rtn.PROT_ProviderID_AAD = dataRow["PROT_ProviderID_AAD"] != DBNull.Value ? (Guid?) dataRow["PROT_ProviderID_AAD"] : null;
        rtn.PROT_ProviderID_AD = dataRow["PROT_ProviderID_AD"] != DBNull.Value ? (byte[]) dataRow["PROT_ProviderID_AD"] : null;
        rtn.PROT_ServiceOffice365Actif = dataRow["PROT_ServiceOffice365Actif"] != DBNull.Value ? (Int16?) dataRow["PROT_ServiceOffice365Actif"] : null;
        rtn.PROT_ServiceOffice365UserId = dataRow["PROT_ServiceOffice365UserId"] != DBNull.Value ? (Guid?) dataRow["PROT_ServiceOffice365UserId"] : null;
        rtn.PROT_ServiceSageIDActif = dataRow["PROT_ServiceSageIDActif"] != DBNull.Value ? (Int16?) dataRow["PROT_ServiceSageIDActif"] : null;
        rtn.PROT_ServiceSageIDUserId = dataRow["PROT_ServiceSageIDUserId"] != DBNull.Value ? (string) dataRow["PROT_ServiceSageIDUserId"] : null;

        // IsInitializing is cleared only after the last assignment, so every property set above
        // happens while the flag is still true.
        rtn.IsInitializing = false;
        return rtn;
    }

    /// <summary>
    /// Returns one parameter for the named column, filled from the matching property of item, or
    /// null when the name is not one of the cases below. For example, "PROT_No" with item.PROT_No =
    /// 42 gives a parameter named from "PROT_No" with SqlDbType.Int and value 42. With PROT_No
    /// null, it gives the same type with DBNull.Value.
    /// </summary>
    protected override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCIAL item)
    {
        var parameter = new SqlParameter();
        // The parameter name is "@" followed by fieldName after StringTool.RemoveDiacritics. The
        // switch below still matches on the unmodified fieldName.
        parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
    
        // C# string switches compare ordinally and case-sensitively, so "prot_no" or "PROT_NO"
        // fall through to default.
        switch (fieldName)
        {
            // Unlike the other cases, PROT_User is assigned directly, so a null PROT_User leaves
            // Value as null instead of DBNull.Value.
            case "PROT_User":
                parameter.SqlDbType = SqlDbType.VarChar;
                parameter.Value = item.PROT_User;
                break;
            case "PROT_Description":
                parameter.SqlDbType = SqlDbType.VarChar;
                // A null property is sent as DBNull.Value, which is how ADO.NET expresses SQL
                // NULL.
                if (item.PROT_Description == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_Description; }
                break;
            case "PROT_Right":
                parameter.SqlDbType = SqlDbType.SmallInt;
                // A non-null Int16? is stored in Value as a boxed short, matching
                // SqlDbType.SmallInt.
                if (item.PROT_Right == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_Right; }
                break;
            case "PROT_No":
                parameter.SqlDbType = SqlDbType.Int;
                if (item.PROT_No == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_No; }
                break;
            case "PROT_EMail":
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.PROT_EMail == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_EMail; }
                break;
            case "PROT_UserProfil":
                parameter.SqlDbType = SqlDbType.Int;
                if (item.PROT_UserProfil == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_UserProfil; }
                break;
            case "PROT_Administrator":
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.PROT_Administrator == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_Administrator; }
                break;
            case "PROT_DatePwd":
                // DateTime? values are bound as SqlDbType.DateTime; null again maps to
                // DBNull.Value.
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.PROT_DatePwd == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_DatePwd; }
                break;
            case "PROT_LastLoginDate":
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.PROT_LastLoginDate == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_LastLoginDate; }
                break;
            case "PROT_LastLoginTime":
                // PROT_LastLoginTime is bound as SqlDbType.Char, and no Size is set on the
                // parameter here.
                parameter.SqlDbType = SqlDbType.Char;
                if (item.PROT_LastLoginTime == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_LastLoginTime; }
                break;
            case "PROT_PwdStatus":
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.PROT_PwdStatus == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_PwdStatus; }
                break;
            case "PROT_Disabled":
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.PROT_Disabled == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_Disabled; }
                break;
            case "PROT_ApplicationRight":
                parameter.SqlDbType = SqlDbType.Int;
                if (item.PROT_ApplicationRight == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_ApplicationRight; }
                break;
            case "PROT_AllowExternalAccess":
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.PROT_AllowExternalAccess == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_AllowExternalAccess; }
                break;
            case "cbCreateur":
                // cbCreateur is also bound as SqlDbType.Char, while the other text columns use
                // VarChar.
                parameter.SqlDbType = SqlDbType.Char;
                if (item.cbCreateur == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.cbCreateur; }
                break;
            case "cbModification":
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.cbModification == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.cbModification; }
                break;
            case "PROT_Guid":
                // Guid? values are bound as SqlDbType.UniqueIdentifier.
                parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                if (item.PROT_Guid == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_Guid; }
                break;
            case "PROT_Hash":
                // The byte array is bound as SqlDbType.Binary without setting Size, and null maps
                // to DBNull.Value.
                parameter.SqlDbType = SqlDbType.Binary;
                if (item.PROT_Hash == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_Hash; }
                break;
            case "cbCreation":
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.cbCreation == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.cbCreation; }
                break;
            case "cbCreationUser":
                parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                if (item.cbCreationUser == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.cbCreationUser; }
                break;
            case "PROT_ProviderType":
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.PROT_ProviderType == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_ProviderType; }
                break;
            case "PROT_ProviderID_AAD":
                parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                if (item.PROT_ProviderID_AAD == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_ProviderID_AAD; }
                break;
            case "PROT_ProviderID_AD":
                // PROT_ProviderID_AD takes the same Binary handling as PROT_Hash.
                parameter.SqlDbType = SqlDbType.Binary;
                if (item.PROT_ProviderID_AD == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_ProviderID_AD; }
                break;
            case "PROT_ServiceOffice365Actif":
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.PROT_ServiceOffice365Actif == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_ServiceOffice365Actif; }
                break;
            case "PROT_ServiceOffice365UserId":
                parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                if (item.PROT_ServiceOffice365UserId == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_ServiceOffice365UserId; }
                break;
            case "PROT_ServiceSageIDActif":
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.PROT_ServiceSageIDActif == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_ServiceSageIDActif; }
                break;
            case "PROT_ServiceSageIDUserId":
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.PROT_ServiceSageIDUserId == null) { parameter.Value = DBNull.Value; }
                else { parameter.Value = item.PROT_ServiceSageIDUserId; }
                break;
            // Any field name not listed yields null instead of an exception, so the caller
            // receives no parameter for that name.
            default:
                return null;
        }

        // Reached only from a matched case, so a non-null result always has a name, a SqlDbType
        // and a Value set.
        return parameter;
    }
}
