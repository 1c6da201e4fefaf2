/*
 * Maps F_TARIFREMISE rows to F_TARIFREMISE objects and back, filling in the SageRepositoryV1 base
 * with the table name, a DataRow reader and a SqlParameter builder. Rows are read by copying each
 * named column into a fresh item, with DBNull turned to null. Parameters are built one column at a
 * time from the item, with null turned to DBNull.Value and a fixed SQL type per column. The first
 * column, TF_No, is an int, so it is the one field on both paths with no null handling.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_TARIFREMISERepository : SageRepositoryV1<F_TARIFREMISE>
    {
        #region SageRepository Members

        public F_TARIFREMISERepository(ISageContext context) : base(context) { }

        public override string GetTableName() { return "F_TARIFREMISE"; }

        public override F_TARIFREMISE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true for the whole span of assignments and false only after
            // cbModification is set.
            F_TARIFREMISE item = new F_TARIFREMISE { IsInitializing = true };

            // Unboxing to int requires a non-null Int32 in the row. A NULL, or an integer column
            // of another width such as Int64, throws InvalidCastException.
            item.TF_No = (int)dataRow["TF_No"];
            // DBNull becomes null; otherwise the value must be a boxed decimal, or the unboxing
            // throws.
            item.TR_BorneSup = (dataRow["TR_BorneSup"] != DBNull.Value) ? (decimal?)dataRow["TR_BorneSup"] : null;
            item.TR_Remise01REM_Valeur = (dataRow["TR_Remise01REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["TR_Remise01REM_Valeur"] : null;
            item.TR_Remise01REM_Type = (dataRow["TR_Remise01REM_Type"] != DBNull.Value) ? (short?)dataRow["TR_Remise01REM_Type"] : null;
            item.TR_Remise02REM_Valeur = (dataRow["TR_Remise02REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["TR_Remise02REM_Valeur"] : null;
            item.TR_Remise02REM_Type = (dataRow["TR_Remise02REM_Type"] != DBNull.Value) ? (short?)dataRow["TR_Remise02REM_Type"] : null;
            item.TR_Remise03REM_Valeur = (dataRow["TR_Remise03REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["TR_Remise03REM_Valeur"] : null;
            item.TR_Remise03REM_Type = (dataRow["TR_Remise03REM_Type"] != DBNull.Value) ? (short?)dataRow["TR_Remise03REM_Type"] : null;
            // cbCreateur comes back as null for DBNull and as the stored string otherwise,
            // including any padding the column keeps.
            item.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;

            item.IsInitializing = false;

            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFREMISE item)
        {
            SqlParameter pParam = new SqlParameter();
            // The parameter name is assembled before the field is checked, so an unknown field
            // still costs one discarded SqlParameter.
            pParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                // TF_No is a plain int, so it needs no DBNull mapping and always gets a value, 0
                // included.
                case "TF_No":
                    pParam.SqlDbType = SqlDbType.Int;
                    pParam.Value = item.TF_No;
                    break;
                case "TR_BorneSup":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    // The (object) cast unifies DBNull.Value and decimal? in the conditional; a
                    // set bound boxes as a plain decimal.
                    pParam.Value = (item.TR_BorneSup == null) ? DBNull.Value : (object)item.TR_BorneSup;
                    break;
                case "TR_Remise01REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.TR_Remise01REM_Valeur == null) ? DBNull.Value : (object)item.TR_Remise01REM_Valeur;
                    break;
                case "TR_Remise01REM_Type":
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    // SmallInt pairs with the short? unboxed on read, keeping the type codes
                    // 16-bit both ways.
                    pParam.Value = (item.TR_Remise01REM_Type == null) ? DBNull.Value : (object)item.TR_Remise01REM_Type;
                    break;
                case "TR_Remise02REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.TR_Remise02REM_Valeur == null) ? DBNull.Value : (object)item.TR_Remise02REM_Valeur;
                    break;
                case "TR_Remise02REM_Type":
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    pParam.Value = (item.TR_Remise02REM_Type == null) ? DBNull.Value : (object)item.TR_Remise02REM_Type;
                    break;
                case "TR_Remise03REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.TR_Remise03REM_Valeur == null) ? DBNull.Value : (object)item.TR_Remise03REM_Valeur;
                    break;
                case "TR_Remise03REM_Type":
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    pParam.Value = (item.TR_Remise03REM_Type == null) ? DBNull.Value : (object)item.TR_Remise03REM_Type;
                    break;
                case "cbCreateur":
                    // Char is fixed-length, so the server pads a shorter cbCreateur with spaces to
                    // the column width.
                    pParam.SqlDbType = SqlDbType.Char;
                    pParam.Value = (item.cbCreateur == null) ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime keeps minutes only, so a written cbModification loses its
                    // seconds.
                    pParam.SqlDbType = SqlDbType.SmallDateTime;
                    pParam.Value = (item.cbModification == null) ? DBNull.Value : (object)item.cbModification;
                    break;
                default:
                    // Any name outside the listed columns returns null here instead of a
                    // parameter.
                    return null;
            }

            return pParam;
        }
        #endregion
    }
}
