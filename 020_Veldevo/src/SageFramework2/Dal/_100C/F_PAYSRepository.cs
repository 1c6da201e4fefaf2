/*
 * Maps rows of the F_PAYS table to F_PAYS objects and back for the generic SageRepository base.
 * GetObjectFromDataRow reads each column by name and turns DBNull into null. GetSqlParameter
 * builds one typed SqlParameter for a given column name and turns null into DBNull.Value. Both
 * methods cover the same ten columns, so a column added to one needs a matching change in the
 * other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C
{
    class F_PAYSRepository : SageRepository<F_PAYS>
    {
        public F_PAYSRepository(ISageContext context)
            : base(context)
        {
        }

        protected override string GetTableName()
        {
            return @"F_PAYS";
        }

        protected override F_PAYS GetObjectFromDataRow(DataRow dataRow)
        {
            // The object is flagged as initializing for the whole copy, and the flag is cleared
            // just before the object is returned.
            var item = new F_PAYS { IsInitializing = true };
            // Each read unboxes the column value directly, so the stored type must match the cast
            // exactly. For example, PA_SEPA must arrive as a boxed short, and an int there throws
            // InvalidCastException. A column name missing from the row makes the DataRow indexer
            // throw ArgumentException.
            item.PA_Intitule = dataRow["PA_Intitule"] != DBNull.Value ? (string)dataRow["PA_Intitule"] : null;
            item.PA_Code = dataRow["PA_Code"] != DBNull.Value ? (string)dataRow["PA_Code"] : null;
            item.PA_CodeEdi = dataRow["PA_CodeEdi"] != DBNull.Value ? (string)dataRow["PA_CodeEdi"] : null;
            item.PA_Assurance = dataRow["PA_Assurance"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["PA_Assurance"];
            item.PA_Transport = dataRow["PA_Transport"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["PA_Transport"];
            item.PA_CodeISO2 = dataRow["PA_CodeISO2"] != DBNull.Value ? (string)dataRow["PA_CodeISO2"] : null;
            item.PA_SEPA = dataRow["PA_SEPA"] == DBNull.Value ? (short?)null : (short?)dataRow["PA_SEPA"];
            item.PA_No = dataRow["PA_No"] == DBNull.Value ? (int?)null : (int?)dataRow["PA_No"];
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            item.IsInitializing = false;
            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_PAYS item)
        {
            SqlParameter param = new SqlParameter();
            // The name gets an @ prefix after RemoveDiacritics, while the switch below matches on
            // the unmodified fieldName, so the case labels must use the exact column spelling.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            switch (fieldName)
            {
                case "PA_Intitule":
                    // Empty values fall back to DBNull.Value because SqlClient treats a parameter
                    // whose Value is null as not supplied.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.PA_Intitule != null) param.Value = item.PA_Intitule;
                    else param.Value = DBNull.Value;
                    break;
                case "PA_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.PA_Code != null) param.Value = item.PA_Code;
                    else param.Value = DBNull.Value;
                    break;
                case "PA_CodeEdi":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.PA_CodeEdi != null) param.Value = item.PA_CodeEdi;
                    else param.Value = DBNull.Value;
                    break;
                case "PA_Assurance":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.PA_Assurance.HasValue) param.Value = item.PA_Assurance;
                    else param.Value = DBNull.Value;
                    break;
                case "PA_Transport":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.PA_Transport.HasValue) param.Value = item.PA_Transport;
                    else param.Value = DBNull.Value;
                    break;
                case "PA_CodeISO2":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.PA_CodeISO2 != null) param.Value = item.PA_CodeISO2;
                    else param.Value = DBNull.Value;
                    break;
                case "PA_SEPA":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.PA_SEPA.HasValue) param.Value = item.PA_SEPA;
                    else param.Value = DBNull.Value;
                    break;
                case "PA_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.PA_No.HasValue) param.Value = item.PA_No;
                    else param.Value = DBNull.Value;
                    break;
                case "cbCreateur":
                    // cbCreateur is written as fixed-length Char, unlike the VarChar text columns,
                    // and cbModification as SmallDateTime.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur != null) param.Value = item.cbCreateur;
                    else param.Value = DBNull.Value;
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue) param.Value = item.cbModification;
                    else param.Value = DBNull.Value;
                    break;
                default:
                    // A field name not listed here returns null instead of a parameter, rather
                    // than throwing.
                    return null;
            }
            return param;
        }
    }
}
