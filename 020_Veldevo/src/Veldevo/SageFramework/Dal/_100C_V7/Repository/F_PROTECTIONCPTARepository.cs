/*
 * Maps rows of the F_PROTECTIONCPTA table to F_PROTECTIONCPTA objects and builds SqlParameter
 * values from them, as an override set of SageRepositoryV1 for that DTO. GetTableName supplies the
 * table name. GetObjectFromDataRow reads one DataRow column by column into a new object.
 * GetSqlParameter builds a single typed parameter for one named field of an existing object. Both
 * directions translate between DBNull.Value and null, except for PROT_User. The column names used
 * as DataRow keys and as switch labels have to stay in step with each other and with the table.
 */
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    internal class F_PROTECTIONCPTARepository : SageRepositoryV1<F_PROTECTIONCPTA>
    {
#region constructors
        public F_PROTECTIONCPTARepository(ISageContext context) : base(context) { }
#endregion

#region mapper
		/// <summary>
		/// Returned as a literal; it must match the database table whose columns
		/// GetObjectFromDataRow and GetSqlParameter name.
		/// </summary>
		public override string GetTableName()
		{
			return "F_PROTECTIONCPTA";
		}
				
		/// <summary>
		/// Every listed column must be present in the row's table, since the DataRow string indexer
		/// throws ArgumentException for an unknown column name.
		/// </summary>
		public override F_PROTECTIONCPTA GetObjectFromDataRow (DataRow dataRow) 
		{
			// Object initializer members are assigned in written order, so IsInitializing is
			// already true while every other property below is set.
			var obj = new F_PROTECTIONCPTA
			{
				IsInitializing = true ,
				PROT_User = (string)dataRow["PROT_User"], 
				PROT_Description = dataRow["PROT_Description"] == DBNull.Value ? null : (string)dataRow["PROT_Description"], 
				PROT_Right = dataRow["PROT_Right"] == DBNull.Value ? (short?)null : (short)dataRow["PROT_Right"], 
				PROT_No = dataRow["PROT_No"] == DBNull.Value ? (int?)null : (int)dataRow["PROT_No"], 
				PROT_EMail = dataRow["PROT_EMail"] == DBNull.Value ? null : (string)dataRow["PROT_EMail"], 
				PROT_UserProfil = dataRow["PROT_UserProfil"] == DBNull.Value ? (int?)null : (int)dataRow["PROT_UserProfil"], 
				PROT_Administrator = dataRow["PROT_Administrator"] == DBNull.Value ? (short?)null : (short)dataRow["PROT_Administrator"], 
				PROT_DatePwd = dataRow["PROT_DatePwd"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["PROT_DatePwd"], 
				PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["PROT_LastLoginDate"], 
				PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] == DBNull.Value ? null : (string)dataRow["PROT_LastLoginTime"], 
				PROT_PwdStatus = dataRow["PROT_PwdStatus"] == DBNull.Value ? (short?)null : (short)dataRow["PROT_PwdStatus"], 
				PROT_Disabled = dataRow["PROT_Disabled"] == DBNull.Value ? (short?)null : (short)dataRow["PROT_Disabled"], 
				PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] == DBNull.Value ? (int?)null : (int)dataRow["PROT_ApplicationRight"], 
				PROT_AllowExternalAccess = dataRow["PROT_AllowExternalAccess"] == DBNull.Value ? (short?)null : (short)dataRow["PROT_AllowExternalAccess"], 
				cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"], 
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"], 
				PROT_Guid = dataRow["PROT_Guid"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["PROT_Guid"], 
				PROT_Hash = dataRow["PROT_Hash"] == DBNull.Value ? null : (byte[])dataRow["PROT_Hash"], 
				cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"], 
				cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"], 
				PROT_ProviderType = dataRow["PROT_ProviderType"] == DBNull.Value ? null : (string)dataRow["PROT_ProviderType"], 
				PROT_ProviderID_AAD = dataRow["PROT_ProviderID_AAD"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["PROT_ProviderID_AAD"], 
				PROT_ProviderID_AD = dataRow["PROT_ProviderID_AD"] == DBNull.Value ? null : (byte[])dataRow["PROT_ProviderID_AD"], 
				PROT_ServiceOffice365Actif = dataRow["PROT_ServiceOffice365Actif"] == DBNull.Value ? (short?)null : (short)dataRow["PROT_ServiceOffice365Actif"], 
				PROT_ServiceOffice365UserId = dataRow["PROT_ServiceOffice365UserId"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["PROT_ServiceOffice365UserId"], 
				PROT_ServiceSageIDActif = dataRow["PROT_ServiceSageIDActif"] == DBNull.Value ? (short?)null : (short)dataRow["PROT_ServiceSageIDActif"], 
				PROT_ServiceSageIDUserId = dataRow["PROT_ServiceSageIDUserId"] == DBNull.Value ? null : (string)dataRow["PROT_ServiceSageIDUserId"]
			};
			// Cleared only after the whole initializer has run, so the returned object always
			// leaves with IsInitializing false.
			obj.IsInitializing = false ;
			return obj ;
		}
				
		/// <summary>
		/// Returns one parameter for the named field of item, or null when fieldName matches no
		/// case; the match is on the exact, case-sensitive column name, so "prot_no" yields null.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCPTA item) 
		{
			var result = new SqlParameter();
			// The parameter name is "@" followed by fieldName after TextHelper.RemoveDiacritics,
			// while the switch below still tests the unmodified fieldName.
			result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName) 
			{
				// Each case sets SqlDbType explicitly before the value, so a parameter whose value
				// is DBNull still carries the column's SQL type.
				case "PROT_User":
					result.SqlDbType  = SqlDbType.VarChar;
					// PROT_User is assigned directly with no DBNull substitution, matching the
					// unchecked read in GetObjectFromDataRow; every other case below maps null to
					// DBNull.Value.
					result.Value  = item.PROT_User;
					break;
				case "PROT_Description":
					result.SqlDbType  = SqlDbType.VarChar;
					// DBNull.Value is what ADO.NET sends as SQL NULL, so a null property is
					// converted here rather than assigned as a C# null.
					if (item.PROT_Description == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.PROT_Description;
					}
					break;
				case "PROT_Right":
					result.SqlDbType  = SqlDbType.SmallInt;
					// For example, PROT_Right = null gives SmallInt with DBNull.Value, while
					// PROT_Right = 3 gives SmallInt with a boxed short 3, since boxing a short?
					// that has a value boxes the underlying short.
					if (item.PROT_Right == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_Right;
					}
					break;
				case "PROT_No":
					result.SqlDbType  = SqlDbType.Int;
					if (item.PROT_No == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_No;
					}
					break;
				case "PROT_EMail":
					result.SqlDbType  = SqlDbType.VarChar;
					if (item.PROT_EMail == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.PROT_EMail;
					}
					break;
				case "PROT_UserProfil":
					result.SqlDbType  = SqlDbType.Int;
					if (item.PROT_UserProfil == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_UserProfil;
					}
					break;
				case "PROT_Administrator":
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.PROT_Administrator == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_Administrator;
					}
					break;
				case "PROT_DatePwd":
					result.SqlDbType  = SqlDbType.DateTime;
					if (item.PROT_DatePwd == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_DatePwd;
					}
					break;
				case "PROT_LastLoginDate":
					result.SqlDbType  = SqlDbType.DateTime;
					if (item.PROT_LastLoginDate == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_LastLoginDate;
					}
					break;
				case "PROT_LastLoginTime":
					// PROT_LastLoginTime and cbCreateur are sent as fixed-length Char rather than
					// VarChar, unlike the other string fields.
					result.SqlDbType  = SqlDbType.Char;
					if (item.PROT_LastLoginTime == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.PROT_LastLoginTime;
					}
					break;
				case "PROT_PwdStatus":
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.PROT_PwdStatus == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_PwdStatus;
					}
					break;
				case "PROT_Disabled":
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.PROT_Disabled == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_Disabled;
					}
					break;
				case "PROT_ApplicationRight":
					result.SqlDbType  = SqlDbType.Int;
					if (item.PROT_ApplicationRight == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_ApplicationRight;
					}
					break;
				case "PROT_AllowExternalAccess":
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.PROT_AllowExternalAccess == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_AllowExternalAccess;
					}
					break;
				case "cbCreateur":
					result.SqlDbType  = SqlDbType.Char;
					if (item.cbCreateur == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.cbCreateur;
					}
					break;
				case "cbModification":
					result.SqlDbType  = SqlDbType.DateTime;
					if (item.cbModification == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.cbModification;
					}
					break;
				case "PROT_Guid":
					// A Guid? with a value boxes to a plain Guid, which matches the
					// UniqueIdentifier type; cbCreationUser, PROT_ProviderID_AAD and
					// PROT_ServiceOffice365UserId follow the same path.
					result.SqlDbType  = SqlDbType.UniqueIdentifier;
					if (item.PROT_Guid == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_Guid;
					}
					break;
				case "PROT_Hash":
					// Byte arrays are sent as Binary with no Size set; PROT_ProviderID_AD below
					// uses the same type and null handling.
					result.SqlDbType  = SqlDbType.Binary;
					if (item.PROT_Hash == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.PROT_Hash;
					}
					break;
				case "cbCreation":
					result.SqlDbType  = SqlDbType.DateTime;
					if (item.cbCreation == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.cbCreation;
					}
					break;
				case "cbCreationUser":
					result.SqlDbType  = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.cbCreationUser;
					}
					break;
				case "PROT_ProviderType":
					result.SqlDbType  = SqlDbType.VarChar;
					if (item.PROT_ProviderType == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.PROT_ProviderType;
					}
					break;
				case "PROT_ProviderID_AAD":
					result.SqlDbType  = SqlDbType.UniqueIdentifier;
					if (item.PROT_ProviderID_AAD == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_ProviderID_AAD;
					}
					break;
				case "PROT_ProviderID_AD":
					result.SqlDbType  = SqlDbType.Binary;
					if (item.PROT_ProviderID_AD == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.PROT_ProviderID_AD;
					}
					break;
				case "PROT_ServiceOffice365Actif":
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.PROT_ServiceOffice365Actif == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_ServiceOffice365Actif;
					}
					break;
				case "PROT_ServiceOffice365UserId":
					result.SqlDbType  = SqlDbType.UniqueIdentifier;
					if (item.PROT_ServiceOffice365UserId == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_ServiceOffice365UserId;
					}
					break;
				case "PROT_ServiceSageIDActif":
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.PROT_ServiceSageIDActif == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.PROT_ServiceSageIDActif;
					}
					break;
				case "PROT_ServiceSageIDUserId":
					result.SqlDbType  = SqlDbType.VarChar;
					if (item.PROT_ServiceSageIDUserId == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.PROT_ServiceSageIDUserId;
					}
					break;
				default:
					// Unknown field names end here without a parameter, so callers get null rather
					// than an exception.
					return null;
			}
			return result;
		}
#endregion
    }
}
