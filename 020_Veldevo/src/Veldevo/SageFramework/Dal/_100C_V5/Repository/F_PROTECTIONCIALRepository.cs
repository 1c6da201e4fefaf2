/*
 * Maps rows of the F_PROTECTIONCIAL table to Dto.F_PROTECTIONCIAL objects, and maps single DTO
 * columns back to typed SQL parameters, in the same way as F_NOMENCLATRepository. GetTableName
 * names the table, GetObjectFromDataRow reads one DataRow into a DTO, and GetSqlParameter builds
 * the parameter for one named column. Reading and writing are symmetric: a database NULL becomes a
 * null property, and a null property becomes DBNull.Value. The exception is PROT_User, which is
 * treated as always present. Besides text, integer and date columns, this table has GUID columns,
 * mapped to Guid? and UniqueIdentifier, and two binary columns, mapped to byte[] and Binary.
 */
namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    using Veldevo.SageFramework.Common.Extensions;
    using System;
    using System.Data;
    using System.Data.SqlClient;
	using Veldevo.SageFramework.Dal.Common;
    using Dto = Veldevo.SageFramework.Dal._100C_V5.Dto;
    /// <summary>
    /// Declares no fields; apart from the rows and DTOs it is given, its only input is the
    /// ISageContext passed to the base constructor.
    /// </summary>
    class F_PROTECTIONCIALRepository : SageRepositoryV1<Dto.F_PROTECTIONCIAL>
    {
		public F_PROTECTIONCIALRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
		{
		}

        public override string GetTableName()
        {
            // Returns the bare table name, with no schema prefix or brackets.
            return "F_PROTECTIONCIAL";
        }

        /// <summary>
        /// Every listed column must exist in the row, or the DataRow indexer throws
        /// ArgumentException, so any query feeding this method has to select all of them. PROT_User
        /// is the only column cast without a DBNull check, and it throws InvalidCastException on
        /// NULL. The unboxing casts need exact runtime types: short? columns such as PROT_Right
        /// must arrive as Int16, int? columns as Int32, Guid? columns as Guid, and the binary
        /// columns as byte[].
        /// </summary>
        public override Dto.F_PROTECTIONCIAL GetObjectFromDataRow (DataRow dataRow)
        {
             // IsInitializing is set first within the initializer, so it is already true when each
             // column property below is assigned.
             Dto.F_PROTECTIONCIAL item = new Dto.F_PROTECTIONCIAL
             {
                IsInitializing = true, 
                 PROT_User = (string) dataRow["PROT_User"],
                 PROT_Description = dataRow["PROT_Description"]==DBNull.Value ? null : (string)dataRow["PROT_Description"],
                 PROT_Right = dataRow["PROT_Right"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["PROT_Right"],
                 PROT_No = dataRow["PROT_No"] == DBNull.Value ? (int ? ) null : (int ? ) dataRow["PROT_No"],
                 PROT_EMail = dataRow["PROT_EMail"]==DBNull.Value ? null : (string)dataRow["PROT_EMail"],
                 PROT_UserProfil = dataRow["PROT_UserProfil"] == DBNull.Value ? (int ? ) null : (int ? ) dataRow["PROT_UserProfil"],
                 PROT_Administrator = dataRow["PROT_Administrator"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["PROT_Administrator"],
                 PROT_DatePwd = dataRow["PROT_DatePwd"] == DBNull.Value ? (DateTime ? ) null : (DateTime ? ) dataRow["PROT_DatePwd"],
                 PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] == DBNull.Value ? (DateTime ? ) null : (DateTime ? ) dataRow["PROT_LastLoginDate"],
                 PROT_LastLoginTime = dataRow["PROT_LastLoginTime"]==DBNull.Value ? null : (string)dataRow["PROT_LastLoginTime"],
                 PROT_PwdStatus = dataRow["PROT_PwdStatus"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["PROT_PwdStatus"],
                 PROT_Disabled = dataRow["PROT_Disabled"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["PROT_Disabled"],
                 PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] == DBNull.Value ? (int ? ) null : (int ? ) dataRow["PROT_ApplicationRight"],
                 PROT_AllowExternalAccess = dataRow["PROT_AllowExternalAccess"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["PROT_AllowExternalAccess"],
                 cbCreateur = dataRow["cbCreateur"]==DBNull.Value ? null : (string)dataRow["cbCreateur"],
                 cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime ? ) null : (DateTime ? ) dataRow["cbModification"],
                 PROT_Guid = dataRow["PROT_Guid"] == DBNull.Value ? (Guid ? ) null : (Guid ? ) dataRow["PROT_Guid"],
                 PROT_Hash = dataRow["PROT_Hash"]==DBNull.Value ? null : (byte[])dataRow["PROT_Hash"],
                 cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime ? ) null : (DateTime ? ) dataRow["cbCreation"],
                 cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid ? ) null : (Guid ? ) dataRow["cbCreationUser"],
                 PROT_ProviderType = dataRow["PROT_ProviderType"]==DBNull.Value ? null : (string)dataRow["PROT_ProviderType"],
                 PROT_ProviderID_AAD = dataRow["PROT_ProviderID_AAD"] == DBNull.Value ? (Guid ? ) null : (Guid ? ) dataRow["PROT_ProviderID_AAD"],
                 PROT_ProviderID_AD = dataRow["PROT_ProviderID_AD"]==DBNull.Value ? null : (byte[])dataRow["PROT_ProviderID_AD"],
                 PROT_ServiceOffice365Actif = dataRow["PROT_ServiceOffice365Actif"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["PROT_ServiceOffice365Actif"],
                 PROT_ServiceOffice365UserId = dataRow["PROT_ServiceOffice365UserId"] == DBNull.Value ? (Guid ? ) null : (Guid ? ) dataRow["PROT_ServiceOffice365UserId"],
                 PROT_ServiceSageIDActif = dataRow["PROT_ServiceSageIDActif"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["PROT_ServiceSageIDActif"],
                 PROT_ServiceSageIDUserId = dataRow["PROT_ServiceSageIDUserId"] == DBNull.Value ? (Guid ? ) null : (Guid ? ) dataRow["PROT_ServiceSageIDUserId"]
                 
             };
             // Turned off only after the whole initializer has run, just before the item is handed
             // back.
             item.IsInitializing = false;
             return item;
        }

        /// <summary>
        /// Matches fieldName case-sensitively against the column names and returns null for
        /// anything else. The parameter's name comes from fieldName passed through
        /// RemoveDiacritics, but the switch compares the original text. Every branch sets both
        /// SqlDbType and Value, so a returned parameter never has only one of them set.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_PROTECTIONCIAL item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            switch(fieldName)
            {
				// PROT_User is assigned with no DBNull substitution, mirroring the read side,
				// where it is cast straight to string.
				case "PROT_User": 
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.PROT_User;
                break;
				// Text columns are tested for null, and DBNull.Value is sent in its place; an
				// empty string is not treated as null.
				case "PROT_Description": 
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = (item.PROT_Description == null?(object)DBNull.Value:item.PROT_Description);
                break;
				// Short values go out as SmallInt and integers as Int. For example, PROT_Right = 3
				// becomes a boxed short 3 typed SmallInt, while an empty PROT_Right becomes
				// DBNull.Value.
				case "PROT_Right": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.PROT_Right.HasValue ?item.PROT_Right:(object)DBNull.Value);
                break;
				case "PROT_No": 
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = (item.PROT_No.HasValue ?item.PROT_No:(object)DBNull.Value);
                break;
				case "PROT_EMail": 
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = (item.PROT_EMail == null?(object)DBNull.Value:item.PROT_EMail);
                break;
				case "PROT_UserProfil": 
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = (item.PROT_UserProfil.HasValue ?item.PROT_UserProfil:(object)DBNull.Value);
                break;
				case "PROT_Administrator": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.PROT_Administrator.HasValue ?item.PROT_Administrator:(object)DBNull.Value);
                break;
				// PROT_DatePwd and PROT_LastLoginDate use SqlDbType.DateTime, whose range is
				// narrower than that of .NET DateTime, so a value such as DateTime.MinValue falls
				// outside what these parameters can carry.
				case "PROT_DatePwd": 
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    parameter.Value = (item.PROT_DatePwd.HasValue ?item.PROT_DatePwd:(object)DBNull.Value);
                break;
				case "PROT_LastLoginDate": 
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    parameter.Value = (item.PROT_LastLoginDate.HasValue ?item.PROT_LastLoginDate:(object)DBNull.Value);
                break;
				// PROT_LastLoginTime is a string column sent as fixed-length Char, not as a time
				// type, even though the login date beside it is DateTime.
				case "PROT_LastLoginTime": 
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    parameter.Value = (item.PROT_LastLoginTime == null?(object)DBNull.Value:item.PROT_LastLoginTime);
                break;
				case "PROT_PwdStatus": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.PROT_PwdStatus.HasValue ?item.PROT_PwdStatus:(object)DBNull.Value);
                break;
				case "PROT_Disabled": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.PROT_Disabled.HasValue ?item.PROT_Disabled:(object)DBNull.Value);
                break;
				case "PROT_ApplicationRight": 
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = (item.PROT_ApplicationRight.HasValue ?item.PROT_ApplicationRight:(object)DBNull.Value);
                break;
				case "PROT_AllowExternalAccess": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.PROT_AllowExternalAccess.HasValue ?item.PROT_AllowExternalAccess:(object)DBNull.Value);
                break;
				case "cbCreateur": 
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    parameter.Value = (item.cbCreateur == null?(object)DBNull.Value:item.cbCreateur);
                break;
				case "cbModification": 
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    parameter.Value = (item.cbModification.HasValue ?item.cbModification:(object)DBNull.Value);
                break;
				// Guid? columns use UniqueIdentifier; a Guid? that has a value is boxed as a plain
				// Guid.
				case "PROT_Guid": 
                    parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    parameter.Value = (item.PROT_Guid.HasValue ?item.PROT_Guid:(object)DBNull.Value);
                break;
				// Byte-array columns are sent as Binary with no Size set. A null array becomes
				// DBNull.Value, while an empty array is sent as an empty value, not as NULL.
				case "PROT_Hash": 
                    parameter.SqlDbType = System.Data.SqlDbType.Binary;
                    parameter.Value = (item.PROT_Hash == null?(object)DBNull.Value:item.PROT_Hash);
                break;
				case "cbCreation": 
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    parameter.Value = (item.cbCreation.HasValue ?item.cbCreation:(object)DBNull.Value);
                break;
				case "cbCreationUser": 
                    parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    parameter.Value = (item.cbCreationUser.HasValue ?item.cbCreationUser:(object)DBNull.Value);
                break;
				case "PROT_ProviderType": 
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = (item.PROT_ProviderType == null?(object)DBNull.Value:item.PROT_ProviderType);
                break;
				// PROT_ProviderID_AAD is a Guid but PROT_ProviderID_AD is a byte array, so the two
				// provider identifiers use different SqlDbTypes and different null tests.
				case "PROT_ProviderID_AAD": 
                    parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    parameter.Value = (item.PROT_ProviderID_AAD.HasValue ?item.PROT_ProviderID_AAD:(object)DBNull.Value);
                break;
				case "PROT_ProviderID_AD": 
                    parameter.SqlDbType = System.Data.SqlDbType.Binary;
                    parameter.Value = (item.PROT_ProviderID_AD == null?(object)DBNull.Value:item.PROT_ProviderID_AD);
                break;
				case "PROT_ServiceOffice365Actif": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.PROT_ServiceOffice365Actif.HasValue ?item.PROT_ServiceOffice365Actif:(object)DBNull.Value);
                break;
				case "PROT_ServiceOffice365UserId": 
                    parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    parameter.Value = (item.PROT_ServiceOffice365UserId.HasValue ?item.PROT_ServiceOffice365UserId:(object)DBNull.Value);
                break;
				case "PROT_ServiceSageIDActif": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.PROT_ServiceSageIDActif.HasValue ?item.PROT_ServiceSageIDActif:(object)DBNull.Value);
                break;
				case "PROT_ServiceSageIDUserId": 
                    parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    parameter.Value = (item.PROT_ServiceSageIDUserId.HasValue ?item.PROT_ServiceSageIDUserId:(object)DBNull.Value);
                break;
				// Any name outside the listed columns returns null here, and the SqlParameter
				// created at the top of the method is discarded.
				default: 
                    return null;
            }
            return parameter;
        }
    }
} //end of root namespace
