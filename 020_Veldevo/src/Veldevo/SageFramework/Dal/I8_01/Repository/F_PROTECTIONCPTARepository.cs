/*
 * Converts between F_PROTECTIONCPTA rows and F_PROTECTIONCPTA objects for SageRepositoryV1, with
 * the ISageContext passed straight to the base constructor. The table name, the column list and
 * the SQL types match the F_PROTECTIONCIAL mapping column for column; only the table and DTO
 * differ. Reading turns DBNull into null, and writing turns null back into DBNull.Value, for every
 * column other than PROT_User.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_PROTECTIONCPTARepository : SageRepositoryV1<F_PROTECTIONCPTA>
    {
        #region Constructor
        public F_PROTECTIONCPTARepository(ISageContext context)
            : base(context)
        {
        }
        #endregion

        public override string GetTableName()
        {
            return "F_PROTECTIONCPTA";
        }

        public override F_PROTECTIONCPTA GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new F_PROTECTIONCPTA();
            // The flag stays true while properties are filled and goes back to false only after
            // the last assignment; a failing cast leaves the item unreturned.
            item.IsInitializing = true;
            // PROT_User is the one column cast without a DBNull test; a NULL in it throws
            // InvalidCastException instead of yielding null.
            item.PROT_User = (string)dataRow["PROT_User"];
            item.PROT_Pwd = dataRow["PROT_Pwd"] != DBNull.Value ? (string)dataRow["PROT_Pwd"] : null;
            // Each nullable cast unboxes, so the stored type must match exactly: a boxed short 5
            // gives 5 and DBNull gives null, while a boxed int or long here would throw.
            item.PROT_Right = dataRow["PROT_Right"] != DBNull.Value ? (Int16?)dataRow["PROT_Right"] : null;
            item.PROT_No = dataRow["PROT_No"] != DBNull.Value ? (int?)dataRow["PROT_No"] : null;
            item.PROT_EMail = dataRow["PROT_EMail"] != DBNull.Value ? (string)dataRow["PROT_EMail"] : null;
            item.PROT_Description = dataRow["PROT_Description"] != DBNull.Value ? (string)dataRow["PROT_Description"] : null;
            item.PROT_UserProfil = dataRow["PROT_UserProfil"] != DBNull.Value ? (int?)dataRow["PROT_UserProfil"] : null;
            item.PROT_Administrator = dataRow["PROT_Administrator"] != DBNull.Value ? (Int16?)dataRow["PROT_Administrator"] : null;
            item.PROT_DatePwd = dataRow["PROT_DatePwd"] != DBNull.Value ? (DateTime?)dataRow["PROT_DatePwd"] : null;
            item.PROT_DateCreate = dataRow["PROT_DateCreate"] != DBNull.Value ? (DateTime?)dataRow["PROT_DateCreate"] : null;
            item.PROT_LastLoginDate = dataRow["PROT_LastLoginDate"] != DBNull.Value ? (DateTime?)dataRow["PROT_LastLoginDate"] : null;
            // PROT_LastLoginTime is read as a string, apart from the DateTime in
            // PROT_LastLoginDate.
            item.PROT_LastLoginTime = dataRow["PROT_LastLoginTime"] != DBNull.Value ? (string)dataRow["PROT_LastLoginTime"] : null;
            item.PROT_PwdStatus = dataRow["PROT_PwdStatus"] != DBNull.Value ? (Int16?)dataRow["PROT_PwdStatus"] : null;
            item.PROT_Disabled = dataRow["PROT_Disabled"] != DBNull.Value ? (Int16?)dataRow["PROT_Disabled"] : null;
            item.PROT_ApplicationRight = dataRow["PROT_ApplicationRight"] != DBNull.Value ? (int?)dataRow["PROT_ApplicationRight"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_PROTECTIONCPTA item)
        {
            var parameter = new SqlParameter();
            // The switch compares the unmodified fieldName, while only the parameter name goes
            // through RemoveDiacritics, so case and spelling must match the labels below exactly.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "PROT_User":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // With no DBNull substitution, a null PROT_User gives a parameter that ADO.NET
                    // treats as having no value rather than as SQL NULL.
                    parameter.Value = item.PROT_User;
                    break;
                case "PROT_Pwd":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.PROT_Pwd ?? (object)DBNull.Value;
                    break;
                case "PROT_Right":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // A nullable that has a value is boxed as its underlying short; an empty one
                    // is replaced by DBNull.Value so SQL NULL is sent.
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
                    // The SmallDateTime type rounds to the minute and rejects values outside its
                    // range when the command executes.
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
                    // Fixed-length Char is used here, as for cbCreateur, rather than VarChar.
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
                    // An unlisted name returns null, discarding the parameter already created.
                    return null;
            }
            return parameter;
        }
    }
}
