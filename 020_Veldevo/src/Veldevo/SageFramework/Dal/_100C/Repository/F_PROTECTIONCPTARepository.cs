/*
 * Converts between F_PROTECTIONCPTA table rows and F_PROTECTIONCPTA objects for a SageRepositoryV1
 * repository that is given an ISageContext. Reading goes through GetObjectFromDataRow, one DataRow
 * at a time. Writing goes through GetSqlParameter, one field name at a time, and GetTableName
 * names the table. Nullable columns travel as DBNull in the database and as null in C# in both
 * directions, while PROT_User is read and written without any null handling.
 */
using System;
using System.Data;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// No fields of its own; the three overrides depend only on their arguments.
    /// </summary>
    internal class F_PROTECTIONCPTARepository : SageRepositoryV1<F_PROTECTIONCPTA>
    {
        /// <summary>
        /// Only forwards the context to the base constructor.
        /// </summary>
        public F_PROTECTIONCPTARepository( ISageContext context ) : base( context )
        {

        }

        public override string GetTableName()
        {
            // The table name is a literal here and not derived from the DTO type.
            return "F_PROTECTIONCPTA";
        }


        /// <summary>
        /// Reads every listed column by name. A row from a query lacking any of them makes the
        /// DataRow indexer throw ArgumentException before an object is returned.
        /// </summary>
        public override F_PROTECTIONCPTA GetObjectFromDataRow( DataRow dataRow )
        {
            // Because IsInitializing is the first assignment in the initializer, it stays true
            // through all column assignments that follow. Unboxing requires the exact stored type:
            // Int32? needs a boxed Int32, and a boxed Int16 in PROT_No would throw
            // InvalidCastException. A DBNull in PROT_User also throws, since that column alone
            // skips the DBNull test.
            F_PROTECTIONCPTA item = new F_PROTECTIONCPTA { IsInitializing = true,
																								PROT_User = (String)dataRow["PROT_User"],
																								PROT_Pwd = (dataRow["PROT_Pwd"] != DBNull.Value) ? (String)dataRow["PROT_Pwd"] : null,
																								PROT_Description = (dataRow["PROT_Description"] != DBNull.Value) ? (String)dataRow["PROT_Description"] : null,
																								PROT_Right = (dataRow["PROT_Right"] != DBNull.Value) ? (Int16?)dataRow["PROT_Right"] : null,
																								PROT_No = (dataRow["PROT_No"] != DBNull.Value) ? (Int32?)dataRow["PROT_No"] : null,
																								PROT_EMail = (dataRow["PROT_EMail"] != DBNull.Value) ? (String)dataRow["PROT_EMail"] : null,
																								PROT_UserProfil = (dataRow["PROT_UserProfil"] != DBNull.Value) ? (Int32?)dataRow["PROT_UserProfil"] : null,
																								PROT_Administrator = (dataRow["PROT_Administrator"] != DBNull.Value) ? (Int16?)dataRow["PROT_Administrator"] : null,
																								PROT_DatePwd = (dataRow["PROT_DatePwd"] != DBNull.Value) ? (DateTime?)dataRow["PROT_DatePwd"] : null,
																								PROT_DateCreate = (dataRow["PROT_DateCreate"] != DBNull.Value) ? (DateTime?)dataRow["PROT_DateCreate"] : null,
																								PROT_LastLoginDate = (dataRow["PROT_LastLoginDate"] != DBNull.Value) ? (DateTime?)dataRow["PROT_LastLoginDate"] : null,
																								PROT_LastLoginTime = (dataRow["PROT_LastLoginTime"] != DBNull.Value) ? (String)dataRow["PROT_LastLoginTime"] : null,
																								PROT_PwdStatus = (dataRow["PROT_PwdStatus"] != DBNull.Value) ? (Int16?)dataRow["PROT_PwdStatus"] : null,
																								PROT_Disabled = (dataRow["PROT_Disabled"] != DBNull.Value) ? (Int16?)dataRow["PROT_Disabled"] : null,
																								PROT_ApplicationRight = (dataRow["PROT_ApplicationRight"] != DBNull.Value) ? (Int32?)dataRow["PROT_ApplicationRight"] : null,
																								PROT_AllowExternalAccess = (dataRow["PROT_AllowExternalAccess"] != DBNull.Value) ? (Int16?)dataRow["PROT_AllowExternalAccess"] : null,
																								cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : null,
																								cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null
																							  } ;
            // Cleared only after every column is assigned, so later changes to the object run with
            // the flag off.
            item.IsInitializing = false;
            return item;
        }


        /// <summary>
        /// Maps one field to a parameter. An unmatched name, including a difference only in letter
        /// case, hits default and yields null rather than throwing.
        /// </summary>
        public override SqlParameter GetSqlParameter( string fieldName, F_PROTECTIONCPTA item )
        {
            SqlParameter param = new SqlParameter();
            // The name is set before the switch runs, using the RemoveDiacritics form of
            // fieldName, while matching below uses fieldName unchanged.
            param.ParameterName = String.Format( "@{0}", fieldName.RemoveDiacritics() );
            switch (fieldName)
            {
				// No DBNull branch, in line with GetObjectFromDataRow, which treats PROT_User as
				// always present.
				case "PROT_User": 
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.PROT_User; 
					break;
				case "PROT_Pwd": 
					param.SqlDbType = SqlDbType.VarChar;
                    // Reference-type fields test for null directly. Leaving Value null would make
                    // ADO.NET treat the parameter as missing, so DBNull.Value is sent instead.
                    if (item.PROT_Pwd == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_Pwd; 
                    }
					break;
				case "PROT_Description": 
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.PROT_Description == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_Description; 
                    }
					break;
				case "PROT_Right": 
					param.SqlDbType = SqlDbType.SmallInt;
                    // Nullable value-type fields test HasValue. When set, a short such as 3 is
                    // boxed as Int16 3, not as a nullable.
                    if (!item.PROT_Right.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_Right; 
                    }
					break;
				case "PROT_No": 
					param.SqlDbType = SqlDbType.Int;
                    if (!item.PROT_No.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_No; 
                    }
					break;
				case "PROT_EMail": 
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.PROT_EMail == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_EMail; 
                    }
					break;
				case "PROT_UserProfil": 
					param.SqlDbType = SqlDbType.Int;
                    if (!item.PROT_UserProfil.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_UserProfil; 
                    }
					break;
				case "PROT_Administrator": 
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.PROT_Administrator.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_Administrator; 
                    }
					break;
				// SqlDbType.DateTime cannot carry dates before 1753, so a DateTime.MinValue here
				// cannot be sent.
				case "PROT_DatePwd": 
					param.SqlDbType = SqlDbType.DateTime;
                    if (!item.PROT_DatePwd.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_DatePwd; 
                    }
					break;
				case "PROT_DateCreate": 
					param.SqlDbType = SqlDbType.DateTime;
                    if (!item.PROT_DateCreate.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_DateCreate; 
                    }
					break;
				case "PROT_LastLoginDate": 
					param.SqlDbType = SqlDbType.DateTime;
                    if (!item.PROT_LastLoginDate.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_LastLoginDate; 
                    }
					break;
				case "PROT_LastLoginTime": 
					// Sent as fixed-length Char, as cbCreateur is; the remaining text fields go as
					// VarChar with a size inferred from the value.
					param.SqlDbType = SqlDbType.Char;
                    if (item.PROT_LastLoginTime == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_LastLoginTime; 
                    }
					break;
				case "PROT_PwdStatus": 
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.PROT_PwdStatus.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_PwdStatus; 
                    }
					break;
				case "PROT_Disabled": 
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.PROT_Disabled.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_Disabled; 
                    }
					break;
				case "PROT_ApplicationRight": 
					param.SqlDbType = SqlDbType.Int;
                    if (!item.PROT_ApplicationRight.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_ApplicationRight; 
                    }
					break;
				case "PROT_AllowExternalAccess": 
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.PROT_AllowExternalAccess.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.PROT_AllowExternalAccess; 
                    }
					break;
				case "cbCreateur": 
					param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.cbCreateur; 
                    }
					break;
				case "cbModification": 
					// SmallDateTime spans 1900-01-01 to 2079-06-06 at minute precision. A
					// cbModification outside that span cannot be sent, although the same value
					// would fit the DateTime fields.
					param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.cbModification; 
                    }
					break;
			// The parameter created at the top is discarded, and callers see null.
			default:
                return null;
			}
			// Reached only from a matched case, with the type and value filled in.
			return param;
		}
	
	}
}
