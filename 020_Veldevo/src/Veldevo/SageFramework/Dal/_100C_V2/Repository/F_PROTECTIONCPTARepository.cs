/*
 * Converts between rows of the F_PROTECTIONCPTA table and F_PROTECTIONCPTA objects through three
 * overrides of SageRepositoryV1: the table name, row-to-object mapping, and per-column parameter
 * building. Both mapping methods rely on literal column names. A column absent from the DataRow
 * throws from the indexer, and a name not handled by GetSqlParameter returns null.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
	/// <summary>
	/// Adds no state or behaviour of its own beyond the three overrides; the base class provides
	/// the rest.
	/// </summary>
	internal class F_PROTECTIONCPTARepository : SageRepositoryV1<F_PROTECTIONCPTA>
	{
		public F_PROTECTIONCPTARepository(ISageContext context) : base(context) { }

		#region Surcharged methods
		public override string GetTableName()
		{
			return "F_PROTECTIONCPTA";
		}

		/// <summary>
		/// Each nullable column maps DBNull.Value to null and otherwise unboxes to the exact
		/// property type. A stored type that differs from the cast, such as an int where short? is
		/// expected, throws InvalidCastException.
		/// </summary>
		public override F_PROTECTIONCPTA GetObjectFromDataRow(DataRow dataRow)
		{
			F_PROTECTIONCPTA obj = new F_PROTECTIONCPTA { };
			// Every property is assigned while this flag is true; it is reset just before the
			// object is returned.
			obj.IsInitializing = true;
			// Read without a DBNull check, so a row with no PROT_User value fails on this cast.
			obj.PROT_User = (string)dataRow["PROT_User"];
			obj.PROT_Description = dataRow["PROT_Description"] != DBNull.Value ? (string)dataRow["PROT_Description"] : null;
			obj.PROT_Right = dataRow["PROT_Right"] != DBNull.Value ? (short?)dataRow["PROT_Right"] : null;
			obj.PROT_No = dataRow["PROT_No"] != DBNull.Value ? (int?)dataRow["PROT_No"] : null;
			obj.PROT_EMail = dataRow["PROT_EMail"] != DBNull.Value ? (string)dataRow["PROT_EMail"] : null;
			obj.PROT_UserProfil = dataRow["PROT_UserProfil"] != DBNull.Value ? (int?)dataRow["PROT_UserProfil"] : null;
			obj.PROT_Administrator = dataRow["PROT_Administrator"] != DBNull.Value ? (short?)dataRow["PROT_Administrator"] : null;
			obj.PROT_DatePwd = dataRow["PROT_DatePwd"] != DBNull.Value ? (DateTime?)dataRow["PROT_DatePwd"] : null;
			obj.PROT_DateCreate = dataRow["PROT_DateCreate"] != DBNull.Value ? (DateTime?)dataRow["PROT_DateCreate"] : null;
			obj.PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] != DBNull.Value ? (DateTime?)dataRow["PROT_LastLoginDate"] : null;
			obj.PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] != DBNull.Value ? (string)dataRow["PROT_LastLoginTime"] : null;
			obj.PROT_PwdStatus = dataRow["PROT_PwdStatus"] != DBNull.Value ? (short?)dataRow["PROT_PwdStatus"] : null;
			obj.PROT_Disabled = dataRow["PROT_Disabled"] != DBNull.Value ? (short?)dataRow["PROT_Disabled"] : null;
			obj.PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] != DBNull.Value ? (int?)dataRow["PROT_ApplicationRight"] : null;
			obj.PROT_AllowExternalAccess = dataRow["PROT_AllowExternalAccess"] != DBNull.Value ? (short?)dataRow["PROT_AllowExternalAccess"] : null;
			obj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
			obj.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
			obj.PROT_Guid = dataRow["PROT_Guid"] != DBNull.Value ? (Guid?)dataRow["PROT_Guid"] : null;
			obj.PROT_Hash = dataRow["PROT_Hash"] != DBNull.Value ? (Byte[])dataRow["PROT_Hash"] : null;
			obj.IsInitializing = false;
			return obj;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCPTA item)
		{
			SqlParameter p = new SqlParameter();
			// The name passes through RemoveDiacritics, but the switch compares the original
			// fieldName.
			p.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

			switch (fieldName)
			{
				case "PROT_User":
					p.SqlDbType = System.Data.SqlDbType.VarChar;
					// Unlike the other cases, a null is not turned into DBNull.Value, so the
					// parameter would carry no value instead of SQL NULL.
					p.Value = item.PROT_User;
					break;
				case "PROT_Description":
					p.SqlDbType = System.Data.SqlDbType.VarChar;
					// Mapping null to DBNull.Value makes the column go to SQL as NULL; the
					// remaining cases follow the same rule.
					p.Value = item.PROT_Description == null ? (object)DBNull.Value : (object)item.PROT_Description;
					break;
				case "PROT_Right":
					p.SqlDbType = System.Data.SqlDbType.SmallInt;
					p.Value = item.PROT_Right == null ? (object)DBNull.Value : (object)item.PROT_Right;
					break;
				case "PROT_No":
					p.SqlDbType = System.Data.SqlDbType.Int;
					p.Value = item.PROT_No == null ? (object)DBNull.Value : (object)item.PROT_No;
					break;
				case "PROT_EMail":
					p.SqlDbType = System.Data.SqlDbType.VarChar;
					p.Value = item.PROT_EMail == null ? (object)DBNull.Value : (object)item.PROT_EMail;
					break;
				case "PROT_UserProfil":
					p.SqlDbType = System.Data.SqlDbType.Int;
					p.Value = item.PROT_UserProfil == null ? (object)DBNull.Value : (object)item.PROT_UserProfil;
					break;
				case "PROT_Administrator":
					p.SqlDbType = System.Data.SqlDbType.SmallInt;
					p.Value = item.PROT_Administrator == null ? (object)DBNull.Value : (object)item.PROT_Administrator;
					break;
				case "PROT_DatePwd":
					p.SqlDbType = System.Data.SqlDbType.DateTime;
					p.Value = item.PROT_DatePwd == null ? (object)DBNull.Value : (object)item.PROT_DatePwd;
					break;
				case "PROT_DateCreate":
					p.SqlDbType = System.Data.SqlDbType.DateTime;
					p.Value = item.PROT_DateCreate == null ? (object)DBNull.Value : (object)item.PROT_DateCreate;
					break;
				case "PROT_LastLoginDate":
					p.SqlDbType = System.Data.SqlDbType.DateTime;
					p.Value = item.PROT_LastLoginDate == null ? (object)DBNull.Value : (object)item.PROT_LastLoginDate;
					break;
				case "PROT_LastLoginTime":
					// Sent as a fixed-length character type, not a time type.
					p.SqlDbType = System.Data.SqlDbType.Char;
					p.Value = item.PROT_LastLoginTime == null ? (object)DBNull.Value : (object)item.PROT_LastLoginTime;
					break;
				case "PROT_PwdStatus":
					p.SqlDbType = System.Data.SqlDbType.SmallInt;
					p.Value = item.PROT_PwdStatus == null ? (object)DBNull.Value : (object)item.PROT_PwdStatus;
					break;
				case "PROT_Disabled":
					p.SqlDbType = System.Data.SqlDbType.SmallInt;
					p.Value = item.PROT_Disabled == null ? (object)DBNull.Value : (object)item.PROT_Disabled;
					break;
				case "PROT_ApplicationRight":
					p.SqlDbType = System.Data.SqlDbType.Int;
					p.Value = item.PROT_ApplicationRight == null ? (object)DBNull.Value : (object)item.PROT_ApplicationRight;
					break;
				case "PROT_AllowExternalAccess":
					p.SqlDbType = System.Data.SqlDbType.SmallInt;
					p.Value = item.PROT_AllowExternalAccess == null ? (object)DBNull.Value : (object)item.PROT_AllowExternalAccess;
					break;
				case "cbCreateur":
					p.SqlDbType = System.Data.SqlDbType.Char;
					p.Value = item.cbCreateur == null ? (object)DBNull.Value : (object)item.cbCreateur;
					break;
				case "cbModification":
					// SmallDateTime keeps only minutes and has a smaller range than DateTime, so
					// seconds are lost and values outside its range are rejected.
					p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					p.Value = item.cbModification == null ? (object)DBNull.Value : (object)item.cbModification;
					break;
				case "PROT_Guid":
					p.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
					p.Value = item.PROT_Guid == null ? (object)DBNull.Value : (object)item.PROT_Guid;
					break;
				case "PROT_Hash":
					p.SqlDbType = System.Data.SqlDbType.Binary;
					p.Value = item.PROT_Hash == null ? (object)DBNull.Value : (object)item.PROT_Hash;
					break;
				default:
					// An unhandled column yields null, not an exception.
					return null;
			}

			return p;
		}
		#endregion
	}
}
