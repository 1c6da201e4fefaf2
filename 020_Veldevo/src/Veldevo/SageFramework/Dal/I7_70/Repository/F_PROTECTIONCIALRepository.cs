/*
 * Maps rows of the F_PROTECTIONCIAL table to F_PROTECTIONCIAL objects and back, as a subclass of
 * the generic SageRepositoryV1 base. The overrides give the base its table-specific parts: the
 * table name, a reader that turns one DataRow into a DTO with SQL NULL mapped to C# null, and a
 * builder that makes one typed SqlParameter for a named column. The same 17 columns are listed in
 * both the reader and the switch, so the two lists are kept in step by hand.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_PROTECTIONCIALRepository : SageRepositoryV1<F_PROTECTIONCIAL>
{
    /// <summary>
    /// The context is only handed to the base constructor; this class keeps no state of its own.
    /// </summary>
    public F_PROTECTIONCIALRepository(ISageContext context) : base(context) { }
    public override string GetTableName()
    {
        return "F_PROTECTIONCIAL";
    }

    /// <summary>
    /// Every column is read by name, so the row must carry all 17 columns, or the indexer throws.
    /// PROT_User is cast directly with no DBNull check, so a NULL there throws
    /// InvalidCastException. The other casts unbox, which only works when the runtime type matches
    /// exactly: PROT_Right must arrive as Int16 and PROT_No as Int32, and an Int32 in a short? slot
    /// also throws.
    /// </summary>
    public override F_PROTECTIONCIAL GetObjectFromDataRow(DataRow dataRow) {
		// Object initializer assignments run in the order written, so IsInitializing is already
		// true while each column property below is assigned.
		F_PROTECTIONCIAL obj = new F_PROTECTIONCIAL {IsInitializing = true,
			PROT_User = (string)dataRow["PROT_User"],
			PROT_Pwd = (dataRow["PROT_Pwd"] == DBNull.Value) ? null : (string)dataRow["PROT_Pwd"],
			PROT_Description = (dataRow["PROT_Description"] == DBNull.Value) ? null : (string)dataRow["PROT_Description"],
			PROT_Right = (dataRow["PROT_Right"] == DBNull.Value) ? (short?)null : (short?)dataRow["PROT_Right"],
			PROT_No = (dataRow["PROT_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["PROT_No"],
			PROT_EMail = (dataRow["PROT_EMail"] == DBNull.Value) ? null : (string)dataRow["PROT_EMail"],
			PROT_UserProfil = (dataRow["PROT_UserProfil"] == DBNull.Value) ? (int?)null : (int?)dataRow["PROT_UserProfil"],
			PROT_Administrator = (dataRow["PROT_Administrator"] == DBNull.Value) ? (short?)null : (short?)dataRow["PROT_Administrator"],
			PROT_DatePwd = (dataRow["PROT_DatePwd"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["PROT_DatePwd"],
			PROT_DateCreate = (dataRow["PROT_DateCreate"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["PROT_DateCreate"],
			PROT_LastLoginDate = (dataRow["PROT_LastLoginDate"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["PROT_LastLoginDate"],
			PROT_LastLoginTime = (dataRow["PROT_LastLoginTime"] == DBNull.Value) ? null : (string)dataRow["PROT_LastLoginTime"],
			PROT_PwdStatus = (dataRow["PROT_PwdStatus"] == DBNull.Value) ? (short?)null : (short?)dataRow["PROT_PwdStatus"],
			PROT_Disabled = (dataRow["PROT_Disabled"] == DBNull.Value) ? (short?)null : (short?)dataRow["PROT_Disabled"],
			PROT_ApplicationRight = (dataRow["PROT_ApplicationRight"] == DBNull.Value) ? (int?)null : (int?)dataRow["PROT_ApplicationRight"],
			cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"],
			cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
		};
		// Cleared only after every property is set, so the returned object no longer carries the
		// initializing flag.
		obj.IsInitializing = false;
		return obj;
	}
	
    /// <summary>
    /// The parameter name is "@" followed by fieldName after RemoveDiacritics; the SqlDbType in
    /// each case follows the column's SQL type.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCIAL item)
{
    SqlParameter param = new SqlParameter();
    param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
    switch (fieldName)
	{
		case "PROT_User":
			param.SqlDbType = SqlDbType.VarChar;
			// Unlike every other field, this value is assigned as is; a null PROT_User is not
			// turned into DBNull.Value.
			param.Value = item.PROT_User;
			break;
		case "PROT_Pwd":
			param.SqlDbType = SqlDbType.VarChar;
			// The (object) cast gives both branches of the conditional a common type. DBNull.Value
			// is what ADO.NET sends as SQL NULL, whereas a null Value leaves the parameter without
			// a value.
			param.Value = (item.PROT_Pwd == null) ? DBNull.Value : (object)item.PROT_Pwd;
			break;
		case "PROT_Description":
			param.SqlDbType = SqlDbType.VarChar;
			param.Value = (item.PROT_Description == null) ? DBNull.Value : (object)item.PROT_Description;
			break;
		case "PROT_Right":
			param.SqlDbType = SqlDbType.SmallInt;
			param.Value = (item.PROT_Right == null) ? DBNull.Value : (object)item.PROT_Right;
			break;
		case "PROT_No":
			param.SqlDbType = SqlDbType.Int;
			param.Value = (item.PROT_No == null) ? DBNull.Value : (object)item.PROT_No;
			break;
		case "PROT_EMail":
			param.SqlDbType = SqlDbType.VarChar;
			param.Value = (item.PROT_EMail == null) ? DBNull.Value : (object)item.PROT_EMail;
			break;
		case "PROT_UserProfil":
			param.SqlDbType = SqlDbType.Int;
			param.Value = (item.PROT_UserProfil == null) ? DBNull.Value : (object)item.PROT_UserProfil;
			break;
		case "PROT_Administrator":
			param.SqlDbType = SqlDbType.SmallInt;
			param.Value = (item.PROT_Administrator == null) ? DBNull.Value : (object)item.PROT_Administrator;
			break;
		case "PROT_DatePwd":
			// SmallDateTime holds dates from 1900-01-01 to 2079-06-06 at minute precision, so a
			// DateTime outside that range fails when the command runs.
			param.SqlDbType = SqlDbType.SmallDateTime;
			param.Value = (item.PROT_DatePwd == null) ? DBNull.Value : (object)item.PROT_DatePwd;
			break;
		case "PROT_DateCreate":
			param.SqlDbType = SqlDbType.SmallDateTime;
			param.Value = (item.PROT_DateCreate == null) ? DBNull.Value : (object)item.PROT_DateCreate;
			break;
		case "PROT_LastLoginDate":
			param.SqlDbType = SqlDbType.SmallDateTime;
			param.Value = (item.PROT_LastLoginDate == null) ? DBNull.Value : (object)item.PROT_LastLoginDate;
			break;
		case "PROT_LastLoginTime":
			// Char is fixed-length, so SQL Server pads a shorter string with trailing spaces.
			param.SqlDbType = SqlDbType.Char;
			param.Value = (item.PROT_LastLoginTime == null) ? DBNull.Value : (object)item.PROT_LastLoginTime;
			break;
		case "PROT_PwdStatus":
			param.SqlDbType = SqlDbType.SmallInt;
			param.Value = (item.PROT_PwdStatus == null) ? DBNull.Value : (object)item.PROT_PwdStatus;
			break;
		case "PROT_Disabled":
			param.SqlDbType = SqlDbType.SmallInt;
			param.Value = (item.PROT_Disabled == null) ? DBNull.Value : (object)item.PROT_Disabled;
			break;
		case "PROT_ApplicationRight":
			param.SqlDbType = SqlDbType.Int;
			param.Value = (item.PROT_ApplicationRight == null) ? DBNull.Value : (object)item.PROT_ApplicationRight;
			break;
		case "cbCreateur":
			param.SqlDbType = SqlDbType.Char;
			param.Value = (item.cbCreateur == null) ? DBNull.Value : (object)item.cbCreateur;
			break;
		case "cbModification":
			param.SqlDbType = SqlDbType.SmallDateTime;
			param.Value = (item.cbModification == null) ? DBNull.Value : (object)item.cbModification;
			break;
		default:
			// An unknown field name returns null rather than throwing, and the parameter built
			// above is dropped, so callers must check the result.
			return null;
	}
	return param;
}

}
}
