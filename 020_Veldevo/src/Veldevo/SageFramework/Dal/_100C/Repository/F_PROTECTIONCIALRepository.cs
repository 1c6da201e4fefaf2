/*
 * Maps rows of the F_PROTECTIONCIAL table to F_PROTECTIONCIAL objects and back, as the
 * table-specific part of a SageRepositoryV1 repository built on an ISageContext. GetTableName
 * supplies the table name. GetObjectFromDataRow turns one DataRow into an object, column by
 * column. GetSqlParameter turns one named field of an object into a typed SqlParameter for
 * writing. The two mapping methods mirror each other: a SQL NULL read in becomes a C# null, and a
 * C# null written out becomes DBNull.Value, with PROT_User the one column handled without a null
 * path in either direction.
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
    /// Declares no fields; each override below works only from its arguments and from constant
    /// column names.
    /// </summary>
    internal class F_PROTECTIONCIALRepository : SageRepositoryV1<F_PROTECTIONCIAL>
    {
        /// <summary>
        /// The context goes straight to the base constructor; nothing else is set up here.
        /// </summary>
        public F_PROTECTIONCIALRepository( ISageContext context ) : base( context )
        {

        }

        public override string GetTableName()
        {
            // A bare literal: renaming the table means changing this string, while the column
            // names and case labels below follow the columns, not the table.
            return "F_PROTECTIONCIAL";
        }


        /// <summary>
        /// Builds one object from one row. Every column named below must exist in the row's table,
        /// because DataRow's string indexer throws ArgumentException for an unknown column. A query
        /// that omits cbModification, for example, fails here rather than leaving that property
        /// null.
        /// </summary>
        public override F_PROTECTIONCIAL GetObjectFromDataRow( DataRow dataRow )
        {
            // Object initializer assignments run in the order written, so IsInitializing is
            // already true while every column property is set. Each nullable column maps DBNull to
            // null; otherwise the boxed value is unboxed by an exact-type cast, so a smallint
            // arriving boxed as Int16 casts to Int16?, but a value boxed as Int32 would throw
            // InvalidCastException. PROT_User has no DBNull check, so a NULL there throws instead
            // of becoming null.
            F_PROTECTIONCIAL item = new F_PROTECTIONCIAL { IsInitializing = true,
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
            // From here on, property sets on the returned object run with IsInitializing false,
            // unlike every assignment above.
            item.IsInitializing = false;
            return item;
        }


        /// <summary>
        /// Returns a parameter for one field, or null when fieldName matches none of the case
        /// labels. The switch compares fieldName ordinally and case-sensitively, so "prot_user"
        /// falls to default.
        /// </summary>
        public override SqlParameter GetSqlParameter( string fieldName, F_PROTECTIONCIAL item )
        {
            SqlParameter param = new SqlParameter();
            // The parameter name is built from fieldName after RemoveDiacritics, but the case
            // labels below match the unconverted fieldName.
            param.ParameterName = String.Format( "@{0}", fieldName.RemoveDiacritics() );
            switch (fieldName)
            {
				// Written with no null check, the counterpart of the unchecked read of PROT_User
				// above. Size is never set in this method, so SqlClient infers it from each string
				// value.
				case "PROT_User": 
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.PROT_User; 
					break;
				case "PROT_Pwd": 
					param.SqlDbType = SqlDbType.VarChar;
                    // A SqlParameter whose Value is null counts as not supplied. A null property
                    // is therefore sent as DBNull.Value so the column receives SQL NULL.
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
                    // For nullable value types, HasValue picks the branch. A set Int16? boxes as a
                    // plain Int16 when assigned to Value, which matches SqlDbType.SmallInt.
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
				// SqlDbType.DateTime accepts values from 1753-01-01 onward, so an earlier DateTime
				// such as DateTime.MinValue cannot be sent in this parameter.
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
					// One of only two fields sent as fixed-length Char, the other being
					// cbCreateur. The other text fields use VarChar.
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
					// SmallDateTime, unlike the DateTime used for the PROT_ date fields. It covers
					// only 1900-01-01 through 2079-06-06 and keeps no seconds, so a DateTime in
					// 1899 fits those fields' type but not this one.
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
			// An unknown field name returns null, and the SqlParameter built above is simply
			// dropped.
			default:
                return null;
			}
			// Every matched case reaches here with the name, SqlDbType and Value all set.
			return param;
		}
	
	}
}
