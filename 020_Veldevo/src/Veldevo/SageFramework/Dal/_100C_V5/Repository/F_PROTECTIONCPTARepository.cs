/*
 * Maps rows of the F_PROTECTIONCPTA table to Dto.F_PROTECTIONCPTA objects and maps object
 * properties back to typed SQL parameters, by overriding three members of SageRepositoryV1. Reads
 * flow from a DataRow into GetObjectFromDataRow, which fills a new DTO column by column. Writes
 * flow the other way: a caller passes a column name and a DTO to GetSqlParameter and gets one
 * SqlParameter for that column. The repository keeps no fields of its own, so its methods depend
 * only on their arguments and need no particular call order. Both methods cover the same 27
 * columns, with CLR and SqlDbType types that pair up.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Repository for one table, tied to its DTO through the generic argument; it is internal, so
    /// only code in the same assembly can create it.
    /// </summary>
    internal class F_PROTECTIONCPTARepository : SageRepositoryV1<Dto.F_PROTECTIONCPTA>
    {
        /// <summary>
        /// Hands the context straight to the base class and adds no state, so every instance
        /// differs only by the context it was given.
        /// </summary>
        public F_PROTECTIONCPTARepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a constant, so the table name never depends on the context or on any data.
        /// </summary>
        public override string GetTableName()
        {
            return "F_PROTECTIONCPTA";
        }

        /// <summary>
        /// Builds a DTO from one row by reading each of the 27 columns by name; the row's table
        /// must contain all of them, because the DataRow indexer throws on an unknown column name.
        /// Each nullable column turns DBNull into null and otherwise unboxes the stored value,
        /// which only works when the boxed type is exactly the target type. If any read or cast
        /// throws, the half-filled object is dropped and nothing is returned.
        /// </summary>
        public override Dto.F_PROTECTIONCPTA GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised before the first property is set and stays up until all of them
            // are set, so anything in the DTO that checks IsInitializing sees every one of these
            // assignments as part of initialization.
            var tableObj = new Dto.F_PROTECTIONCPTA { IsInitializing = true };
            // PROT_User is cast without a DBNull check, so the column must hold a value: a DBNull
            // there makes the string cast throw InvalidCastException.
            tableObj.PROT_User = (string)dataRow["PROT_User"];
            tableObj.PROT_Description = dataRow["PROT_Description"] != DBNull.Value ? (string)dataRow["PROT_Description"] : null;
            // Unboxing to Int16? needs a boxed short, so this column must come back as smallint;
            // for example a stored 3 becomes (short?)3, while the same 3 boxed as an int would
            // throw InvalidCastException.
            tableObj.PROT_Right = dataRow["PROT_Right"] != DBNull.Value ? (Int16?)dataRow["PROT_Right"] : (short?)null;
            // Here the boxed value must be a 32-bit int; a smallint or bigint column would make
            // the unboxing throw.
            tableObj.PROT_No = dataRow["PROT_No"] != DBNull.Value ? (int?)dataRow["PROT_No"] : (int?)null;
            tableObj.PROT_EMail = dataRow["PROT_EMail"] != DBNull.Value ? (string)dataRow["PROT_EMail"] : null;
            tableObj.PROT_UserProfil = dataRow["PROT_UserProfil"] != DBNull.Value ? (int?)dataRow["PROT_UserProfil"] : (int?)null;
            tableObj.PROT_Administrator = dataRow["PROT_Administrator"] != DBNull.Value ? (Int16?)dataRow["PROT_Administrator"] : (short?)null;
            // The column must come back as a DateTime; a string or DateTimeOffset value would not
            // unbox to DateTime?.
            tableObj.PROT_DatePwd = dataRow["PROT_DatePwd"] != DBNull.Value ? (DateTime?)dataRow["PROT_DatePwd"] : (DateTime?)null;
            tableObj.PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] != DBNull.Value ? (DateTime?)dataRow["PROT_LastLoginDate"] : (DateTime?)null;
            tableObj.PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] != DBNull.Value ? (string)dataRow["PROT_LastLoginTime"] : null;
            tableObj.PROT_PwdStatus = dataRow["PROT_PwdStatus"] != DBNull.Value ? (Int16?)dataRow["PROT_PwdStatus"] : (short?)null;
            tableObj.PROT_Disabled = dataRow["PROT_Disabled"] != DBNull.Value ? (Int16?)dataRow["PROT_Disabled"] : (short?)null;
            tableObj.PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] != DBNull.Value ? (int?)dataRow["PROT_ApplicationRight"] : (int?)null;
            tableObj.PROT_AllowExternalAccess = dataRow["PROT_AllowExternalAccess"] != DBNull.Value ? (Int16?)dataRow["PROT_AllowExternalAccess"] : (short?)null;
            tableObj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            tableObj.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null;
            // Unboxing to Guid? requires the column to be read as a Guid, which is how
            // uniqueidentifier columns arrive.
            tableObj.PROT_Guid = dataRow["PROT_Guid"] != DBNull.Value ? (Guid?)dataRow["PROT_Guid"] : (Guid?)null;
            tableObj.PROT_Hash = dataRow["PROT_Hash"] != DBNull.Value ? (byte[])dataRow["PROT_Hash"] : null;
            tableObj.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null;
            tableObj.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null;
            tableObj.PROT_ProviderType = dataRow["PROT_ProviderType"] != DBNull.Value ? (string)dataRow["PROT_ProviderType"] : null;
            tableObj.PROT_ProviderID_AAD = dataRow["PROT_ProviderID_AAD"] != DBNull.Value ? (Guid?)dataRow["PROT_ProviderID_AAD"] : (Guid?)null;
            tableObj.PROT_ProviderID_AD = dataRow["PROT_ProviderID_AD"] != DBNull.Value ? (byte[])dataRow["PROT_ProviderID_AD"] : null;
            tableObj.PROT_ServiceOffice365Actif = dataRow["PROT_ServiceOffice365Actif"] != DBNull.Value ? (Int16?)dataRow["PROT_ServiceOffice365Actif"] : (short?)null;
            tableObj.PROT_ServiceOffice365UserId = dataRow["PROT_ServiceOffice365UserId"] != DBNull.Value ? (Guid?)dataRow["PROT_ServiceOffice365UserId"] : (Guid?)null;
            tableObj.PROT_ServiceSageIDActif = dataRow["PROT_ServiceSageIDActif"] != DBNull.Value ? (Int16?)dataRow["PROT_ServiceSageIDActif"] : (short?)null;
            tableObj.PROT_ServiceSageIDUserId = dataRow["PROT_ServiceSageIDUserId"] != DBNull.Value ? (Guid?)dataRow["PROT_ServiceSageIDUserId"] : (Guid?)null;
            // Lowered only after the last column is assigned, so the object is handed back with
            // initialization finished.
            tableObj.IsInitializing = false;
            
            return tableObj;
        }

        /// <summary>
        /// Builds the parameter for one column of the given item, choosing the SqlDbType and value
        /// by the column name. It returns null for a name it doesn't know, so callers have to check
        /// for null before adding the result to a command. It never reads the database and doesn't
        /// touch any other property of the item.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_PROTECTIONCPTA item)
        {
            // The name is "@" followed by the column name after TextHelper.RemoveDiacritics, so
            // SQL text that refers to this parameter must use that same transformed name.
            var sqlParam = new SqlParameter
            {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };
            // A C# switch on a string compares exactly and case-sensitively, so "prot_user" or a
            // name with extra spaces reaches the default branch.
            switch (fieldName)
            {
                // Unlike the other cases, there is no DBNull mapping here: a null PROT_User leaves
                // Value as null, and ADO.NET treats a parameter whose Value is null as not
                // supplied rather than as SQL NULL.
                case "PROT_User":
                    {
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        sqlParam.Value = item.PROT_User;
                    }
                    break;
                case "PROT_Description":
                    {
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        // A C# null is turned into DBNull.Value because ADO.NET sends SQL NULL
                        // only for DBNull.Value; the same two-way choice is repeated for every
                        // nullable column below.
                        if (item.PROT_Description == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_Description;
                        }
                    }
                    break;
                case "PROT_Right":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.PROT_Right == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            // Assigning a short? that holds a value boxes the underlying short, so
                            // for PROT_Right = 5 the parameter carries a boxed 5 typed as
                            // SmallInt.
                            sqlParam.Value = item.PROT_Right;
                        }
                    }
                    break;
                case "PROT_No":
                    {
                        sqlParam.SqlDbType = SqlDbType.Int;
                        if (item.PROT_No == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_No;
                        }
                    }
                    break;
                case "PROT_EMail":
                    {
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.PROT_EMail == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_EMail;
                        }
                    }
                    break;
                case "PROT_UserProfil":
                    {
                        sqlParam.SqlDbType = SqlDbType.Int;
                        if (item.PROT_UserProfil == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_UserProfil;
                        }
                    }
                    break;
                case "PROT_Administrator":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.PROT_Administrator == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_Administrator;
                        }
                    }
                    break;
                case "PROT_DatePwd":
                    {
                        // SqlDbType.DateTime accepts a narrower range than .NET DateTime, so a
                        // value such as DateTime.MinValue is rejected by the server when the
                        // command runs, not here.
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.PROT_DatePwd == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_DatePwd;
                        }
                    }
                    break;
                case "PROT_LastLoginDate":
                    {
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.PROT_LastLoginDate == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_LastLoginDate;
                        }
                    }
                    break;
                case "PROT_LastLoginTime":
                    {
                        // Char is fixed-length on the server side, so a shorter string is padded
                        // to the column width when it is stored.
                        sqlParam.SqlDbType = SqlDbType.Char;
                        if (item.PROT_LastLoginTime == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_LastLoginTime;
                        }
                    }
                    break;
                case "PROT_PwdStatus":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.PROT_PwdStatus == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_PwdStatus;
                        }
                    }
                    break;
                case "PROT_Disabled":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.PROT_Disabled == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_Disabled;
                        }
                    }
                    break;
                case "PROT_ApplicationRight":
                    {
                        sqlParam.SqlDbType = SqlDbType.Int;
                        if (item.PROT_ApplicationRight == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_ApplicationRight;
                        }
                    }
                    break;
                case "PROT_AllowExternalAccess":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.PROT_AllowExternalAccess == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_AllowExternalAccess;
                        }
                    }
                    break;
                case "cbCreateur":
                    {
                        sqlParam.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.cbCreateur;
                        }
                    }
                    break;
                case "cbModification":
                    {
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.cbModification == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.cbModification;
                        }
                    }
                    break;
                case "PROT_Guid":
                    {
                        sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.PROT_Guid == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_Guid;
                        }
                    }
                    break;
                case "PROT_Hash":
                    {
                        // The byte array is passed as is with a Binary type; any length limit is
                        // enforced by the column, not by this method.
                        sqlParam.SqlDbType = SqlDbType.Binary;
                        if (item.PROT_Hash == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_Hash;
                        }
                    }
                    break;
                case "cbCreation":
                    {
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.cbCreation == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.cbCreation;
                        }
                    }
                    break;
                case "cbCreationUser":
                    {
                        sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.cbCreationUser == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.cbCreationUser;
                        }
                    }
                    break;
                case "PROT_ProviderType":
                    {
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.PROT_ProviderType == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_ProviderType;
                        }
                    }
                    break;
                case "PROT_ProviderID_AAD":
                    {
                        sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.PROT_ProviderID_AAD == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_ProviderID_AAD;
                        }
                    }
                    break;
                case "PROT_ProviderID_AD":
                    {
                        sqlParam.SqlDbType = SqlDbType.Binary;
                        if (item.PROT_ProviderID_AD == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_ProviderID_AD;
                        }
                    }
                    break;
                case "PROT_ServiceOffice365Actif":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.PROT_ServiceOffice365Actif == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_ServiceOffice365Actif;
                        }
                    }
                    break;
                case "PROT_ServiceOffice365UserId":
                    {
                        sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.PROT_ServiceOffice365UserId == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_ServiceOffice365UserId;
                        }
                    }
                    break;
                case "PROT_ServiceSageIDActif":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.PROT_ServiceSageIDActif == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_ServiceSageIDActif;
                        }
                    }
                    break;
                case "PROT_ServiceSageIDUserId":
                    {
                        sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.PROT_ServiceSageIDUserId == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.PROT_ServiceSageIDUserId;
                        }
                    }
                    break;
                // Unknown column names produce null instead of an exception; the SqlParameter
                // built above is discarded.
                default:
                    return null;
            }
            // Reached only from a matched case, so the result always has both SqlDbType and Value
            // set.
            return sqlParam;
        }
    }
}
