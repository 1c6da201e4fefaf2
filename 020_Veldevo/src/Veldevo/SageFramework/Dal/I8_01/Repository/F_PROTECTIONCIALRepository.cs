/*
 * Maps rows of the F_PROTECTIONCIAL table to and from F_PROTECTIONCIAL objects for the generic
 * SageRepositoryV1 base, which receives the ISageContext through the constructor. GetTableName
 * names the table, GetObjectFromDataRow builds one item from one DataRow, and GetSqlParameter
 * builds a typed SqlParameter for one named column of an item. A database NULL becomes a C# null
 * on reading, and a C# null becomes DBNull.Value on writing, for every column except PROT_User.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_PROTECTIONCIALRepository : SageRepositoryV1<F_PROTECTIONCIAL>
    {
        #region Constructor
        public F_PROTECTIONCIALRepository(ISageContext context)
            : base(context)
        {
        }
        #endregion

        public override string GetTableName()
        {
            return "F_PROTECTIONCIAL";
        }

        public override F_PROTECTIONCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new F_PROTECTIONCIAL();
            // IsInitializing is true while the properties are assigned and is reset only after the
            // last one; if any cast throws, the item is never returned.
            item.IsInitializing = true;
            
            // PROT_User is cast directly with no DBNull check, so the row must hold a non-null
            // string here; DBNull would make the cast throw InvalidCastException.
            item.PROT_User = (string)dataRow["PROT_User"];
            item.PROT_Pwd = dataRow["PROT_Pwd"] != DBNull.Value ? (string)dataRow["PROT_Pwd"] : null;
            // Unboxing to Int16? needs the stored value to be exactly a short: a boxed short 2
            // gives 2 and DBNull gives null, but a boxed int would throw InvalidCastException. The
            // same exact-type rule holds for each int?, DateTime? and string cast below.
            item.PROT_Right = dataRow["PROT_Right"] != DBNull.Value ? (Int16?)dataRow["PROT_Right"] : null;
            item.PROT_No = dataRow["PROT_No"] != DBNull.Value ? (int?)dataRow["PROT_No"] : null;
            item.PROT_EMail = dataRow["PROT_EMail"] != DBNull.Value ? (string)dataRow["PROT_EMail"] : null;
            item.PROT_Description = dataRow["PROT_Description"] != DBNull.Value ? (string)dataRow["PROT_Description"] : null;
            item.PROT_UserProfil = dataRow["PROT_UserProfil"] != DBNull.Value ? (int?)dataRow["PROT_UserProfil"] : null;
            item.PROT_Administrator = dataRow["PROT_Administrator"] != DBNull.Value ? (Int16?)dataRow["PROT_Administrator"] : null;
            item.PROT_DatePwd = dataRow["PROT_DatePwd"] != DBNull.Value ? (DateTime?)dataRow["PROT_DatePwd"] : null;
            item.PROT_DateCreate = dataRow["PROT_DateCreate"] != DBNull.Value ? (DateTime?)dataRow["PROT_DateCreate"] : null;
            item.PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] != DBNull.Value ? (DateTime?)dataRow["PROT_LastLoginDate"] : null;
            item.PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] != DBNull.Value ? (string)dataRow["PROT_LastLoginTime"] : null;
            item.PROT_PwdStatus = dataRow["PROT_PwdStatus"] != DBNull.Value ? (Int16?)dataRow["PROT_PwdStatus"] : null;
            item.PROT_Disabled = dataRow["PROT_Disabled"] != DBNull.Value ? (Int16?)dataRow["PROT_Disabled"] : null;
            item.PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] != DBNull.Value ? (int?)dataRow["PROT_ApplicationRight"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;

            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCIAL item)
        {
            var parameter = new SqlParameter();
            // The name is "@" plus the field name passed through TextHelper.RemoveDiacritics, but
            // the switch matches the raw fieldName, so only the exact spelling and case listed
            // below is recognised.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "PROT_User":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // PROT_User has no DBNull fallback; a null here leaves Value null, which
                    // ADO.NET treats as no value supplied rather than as SQL NULL.
                    parameter.Value = item.PROT_User;
                    break;
                case "PROT_Pwd":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // For text columns ?? swaps null for DBNull.Value so the command sends SQL
                    // NULL.
                    parameter.Value = item.PROT_Pwd ?? (object)DBNull.Value;
                    break;
                case "PROT_Right":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // Boxing a nullable with a value boxes the underlying short, so a plain
                    // SmallInt is sent; without a value DBNull.Value goes instead.
                    parameter.Value = item.PROT_Right.HasValue ? (object)item.PROT_Right : DBNull.Value;
                    break;
                case "PROT_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.PROT_No.HasValue ? (object)item.PROT_No : DBNull.Value;
                    break;
                case "PROT_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.PROT_EMail ?? (object)DBNull.Value;
                    break;
                case "PROT_Description":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.PROT_Description ?? (object)DBNull.Value;
                    break;
                case "PROT_UserProfil":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.PROT_UserProfil.HasValue ? (object)item.PROT_UserProfil : DBNull.Value;
                    break;
                case "PROT_Administrator":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.PROT_Administrator.HasValue ? (object)item.PROT_Administrator : DBNull.Value;
                    break;
                case "PROT_DatePwd":
                    // SmallDateTime keeps only minute precision and has a narrower range than
                    // DateTime, so a value outside its range fails when the command runs.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    parameter.Value = item.PROT_DatePwd.HasValue ? (object)item.PROT_DatePwd : DBNull.Value;
                    break;
                case "PROT_DateCreate":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    parameter.Value = item.PROT_DateCreate.HasValue ? (object)item.PROT_DateCreate : DBNull.Value;
                    break;
                case "PROT_LastLoginDate":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    parameter.Value = item.PROT_LastLoginDate.HasValue ? (object)item.PROT_LastLoginDate : DBNull.Value;
                    break;
                case "PROT_LastLoginTime":
                    // Sent as fixed-length Char, unlike the VarChar text columns above.
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.PROT_LastLoginTime ?? (object)DBNull.Value;
                    break;
                case "PROT_PwdStatus":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.PROT_PwdStatus.HasValue ? (object)item.PROT_PwdStatus : DBNull.Value;
                    break;
                case "PROT_Disabled":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.PROT_Disabled.HasValue ? (object)item.PROT_Disabled : DBNull.Value;
                    break;
                case "PROT_ApplicationRight":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.PROT_ApplicationRight.HasValue ? (object)item.PROT_ApplicationRight : DBNull.Value;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    parameter.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                default:
                    // Any name not listed, including one differing only in case, yields null and
                    // the SqlParameter built above is dropped.
                    return null;
            }
            return parameter;
        }
    }
}
