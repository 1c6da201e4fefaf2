/*
 * Maps the P_LETTRAGE table between database rows and P_LETTRAGE objects. GetTableName supplies
 * the table name, GetObjectFromDataRow copies fourteen columns of a DataRow into a new item, and
 * GetSqlParameter turns one column of an item, chosen by name, into a typed SqlParameter. Both
 * methods cover the same fourteen column names, so reading and writing stay symmetric only while
 * the two lists match each other and the DTO. DBNull cells are read back as null, and null strings
 * or empty nullable numbers are written as DBNull.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_LETTRAGERepository : SageRepositoryV1<P_LETTRAGE>
    {
        public P_LETTRAGERepository(ISageContext context)
        : base(context) { }

        public override string GetTableName()
        {
            return "P_LETTRAGE";
        }

        public override P_LETTRAGE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the fourteen columns are copied and is reset to
            // false just before the item is returned.
            P_LETTRAGE item = new P_LETTRAGE{
                IsInitializing = true};
            // Every column below follows one pattern: a DBNull cell becomes null, and anything
            // else is unboxed with a direct cast. A cell whose stored type differs from the cast,
            // such as an int where short? is expected, throws InvalidCastException instead of
            // being converted.
            item.JO_Num = dataRow["JO_Num"] != DBNull.Value ? (string)dataRow["JO_Num"] : null;
            item.PI_NoDebit = dataRow["PI_NoDebit"] != DBNull.Value ? (int?)dataRow["PI_NoDebit"] : null;
            item.PI_NoCredit = dataRow["PI_NoCredit"] != DBNull.Value ? (int?)dataRow["PI_NoCredit"] : null;
            // The decimal columns read here pair with the SqlDbType.Decimal cases in
            // GetSqlParameter, and the short columns L_Conv and cbIndice pair with SmallInt. This
            // keeps the CLR type written on each side in line with the cast used when reading.
            item.L_MaxDebit = dataRow["L_MaxDebit"] != DBNull.Value ? (decimal?)dataRow["L_MaxDebit"] : null;
            item.L_MaxCredit = dataRow["L_MaxCredit"] != DBNull.Value ? (decimal?)dataRow["L_MaxCredit"] : null;
            item.L_Conv = dataRow["L_Conv"] != DBNull.Value ? (short?)dataRow["L_Conv"] : null;
            item.JO_NumConv = dataRow["JO_NumConv"] != DBNull.Value ? (string)dataRow["JO_NumConv"] : null;
            item.PI_NoDebitConv = dataRow["PI_NoDebitConv"] != DBNull.Value ? (int?)dataRow["PI_NoDebitConv"] : null;
            item.PI_NoCreditConv = dataRow["PI_NoCreditConv"] != DBNull.Value ? (int?)dataRow["PI_NoCreditConv"] : null;
            item.L_SeuilConv = dataRow["L_SeuilConv"] != DBNull.Value ? (decimal?)dataRow["L_SeuilConv"] : null;
            item.JO_NumChange = dataRow["JO_NumChange"] != DBNull.Value ? (string)dataRow["JO_NumChange"] : null;
            item.PI_NoDebitChange = dataRow["PI_NoDebitChange"] != DBNull.Value ? (int?)dataRow["PI_NoDebitChange"] : null;
            item.PI_NoCreditChange = dataRow["PI_NoCreditChange"] != DBNull.Value ? (int?)dataRow["PI_NoCreditChange"] : null;
            item.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null;
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, P_LETTRAGE item)
        {
            SqlParameter parameter = new SqlParameter();
            // The parameter name is built from fieldName with diacritics removed and an @ prefix,
            // while the switch below matches the raw fieldName. For example, PI_NoDebit selects an
            // Int parameter whose value is DBNull when item.PI_NoDebit has no value, and the
            // integer otherwise.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // The string switch is case-sensitive, so only the exact column names listed below are
            // matched.
            switch (fieldName)
            {
                // String columns are tested for a null reference and numeric ones with HasValue.
                // Both paths send DBNull, so the database receives NULL rather than an empty
                // string or zero.
                case "JO_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_Num == null) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_Num;
                    break;
                case "PI_NoDebit":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoDebit.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoDebit;
                    break;
                case "PI_NoCredit":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoCredit.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoCredit;
                    break;
                case "L_MaxDebit":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.L_MaxDebit.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.L_MaxDebit;
                    break;
                case "L_MaxCredit":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.L_MaxCredit.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.L_MaxCredit;
                    break;
                case "L_Conv":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.L_Conv.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.L_Conv;
                    break;
                case "JO_NumConv":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumConv == null) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumConv;
                    break;
                case "PI_NoDebitConv":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoDebitConv.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoDebitConv;
                    break;
                case "PI_NoCreditConv":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoCreditConv.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoCreditConv;
                    break;
                case "L_SeuilConv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.L_SeuilConv.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.L_SeuilConv;
                    break;
                case "JO_NumChange":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumChange == null) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumChange;
                    break;
                case "PI_NoDebitChange":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoDebitChange.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoDebitChange;
                    break;
                case "PI_NoCreditChange":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoCreditChange.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoCreditChange;
                    break;
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.cbIndice.HasValue) parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbIndice;
                    break;
                // Any name that is not listed returns null after the parameter object has already
                // been built, so callers must handle a null result for unknown columns.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
