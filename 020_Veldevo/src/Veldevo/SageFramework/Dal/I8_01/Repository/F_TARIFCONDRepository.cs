/*
 * Converts between F_TARIFCOND rows and F_TARIFCOND objects for SageRepositoryV1, using the same
 * pattern as the other repositories: GetObjectFromDataRow turns DBNull into null, and
 * GetSqlParameter turns null back into DBNull.Value and picks a SqlDbType for each of the seven
 * columns. AR_Ref is the only column read and written without null handling.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_TARIFCONDRepository : SageRepositoryV1<F_TARIFCOND>
    {
        #region Constructor
        public F_TARIFCONDRepository(ISageContext context)
            : base(context)
        {
        }
        #endregion

        public override string GetTableName()
        {
            return "F_TARIFCOND";
        }

        public override F_TARIFCOND GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new F_TARIFCOND();
            // IsInitializing stays true until every column has been copied and is cleared just
            // before the item is returned.
            item.IsInitializing = true;
            // AR_Ref must be a non-null string in the row; DBNull throws InvalidCastException on
            // this cast.
            item.AR_Ref = (string)dataRow["AR_Ref"];
            item.TC_RefCF = dataRow["TC_RefCF"] != DBNull.Value ? (string)dataRow["TC_RefCF"] : null;
            item.CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null;
            // The unboxing cast needs the column to hold a decimal exactly: a boxed 12.50m gives
            // 12.50 and DBNull gives null, while a boxed double would throw.
            item.TC_Prix = dataRow["TC_Prix"] != DBNull.Value ? (decimal?)dataRow["TC_Prix"] : null;
            item.TC_PrixNouv = dataRow["TC_PrixNouv"] != DBNull.Value ? (decimal?)dataRow["TC_PrixNouv"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFCOND item)
        {
            var parameter = new SqlParameter();
            // Only the parameter name goes through RemoveDiacritics; the switch matches the field
            // name exactly as given.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // A null AR_Ref is not replaced by DBNull.Value, so ADO.NET treats the
                    // parameter as having no value supplied.
                    parameter.Value = item.AR_Ref;
                    break;
                case "TC_RefCF":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.TC_RefCF ?? (object)DBNull.Value;
                    break;
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.CO_No.HasValue ? (object)item.CO_No : DBNull.Value;
                    break;
                case "TC_Prix":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    // No Precision or Scale is set, so SqlClient infers both from the decimal
                    // value being sent.
                    parameter.Value = item.TC_Prix.HasValue ? (object)item.TC_Prix : DBNull.Value;
                    break;
                case "TC_PrixNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    parameter.Value = item.TC_PrixNouv.HasValue ? (object)item.TC_PrixNouv : DBNull.Value;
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
                    // Any column not listed above yields null, and the parameter built earlier is
                    // discarded.
                    return null;
            }
            return parameter;
        }
    }
}
