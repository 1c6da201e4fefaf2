/*
 * Maps rows of the F_FAMTARIFQTE table to F_FAMTARIFQTE objects and back, through three overrides
 * of the SageRepositoryV1 base: the table name, a row reader and a per-column parameter builder.
 * GetObjectFromDataRow copies one DataRow column by column into a new item and turns DBNull into
 * null. GetSqlParameter goes the other way for one named column: it gives the parameter an SQL
 * type and turns null into DBNull.Value. Both methods key on the same column spellings, so a
 * column added to the table needs an entry in each.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_FAMTARIFQTERepository : SageRepositoryV1<F_FAMTARIFQTE>
    {
        #region SageRepository Members

        public F_FAMTARIFQTERepository(ISageContext context) : base(context) { }

        public override string GetTableName() { return "F_FAMTARIFQTE"; }

        public override F_FAMTARIFQTE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while every column is copied and is cleared only after the
            // last assignment. If a cast throws partway, no item is returned at all.
            F_FAMTARIFQTE item = new F_FAMTARIFQTE { IsInitializing = true };

            // The key column is cast without a DBNull check, so a row whose FA_CodeFamille is NULL
            // throws InvalidCastException here. Every other column maps DBNull to null.
            item.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
            item.FQ_RefCF = (dataRow["FQ_RefCF"] != DBNull.Value) ? (string)dataRow["FQ_RefCF"] : null;
            // Unboxing to decimal? needs the stored value to be exactly a boxed decimal. A
            // DataTable column typed otherwise, such as double, throws rather than converts.
            item.FQ_BorneSup = (dataRow["FQ_BorneSup"] != DBNull.Value) ? (decimal?)dataRow["FQ_BorneSup"] : null;
            item.FQ_Remise01REM_Valeur = (dataRow["FQ_Remise01REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["FQ_Remise01REM_Valeur"] : null;
            // The type columns unbox to short?, so the DataTable must hold them as Int16, the
            // counterpart of the SmallInt used when they are written back.
            item.FQ_Remise01REM_Type = (dataRow["FQ_Remise01REM_Type"] != DBNull.Value) ? (short?)dataRow["FQ_Remise01REM_Type"] : null;
            item.FQ_Remise02REM_Valeur = (dataRow["FQ_Remise02REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["FQ_Remise02REM_Valeur"] : null;
            item.FQ_Remise02REM_Type = (dataRow["FQ_Remise02REM_Type"] != DBNull.Value) ? (short?)dataRow["FQ_Remise02REM_Type"] : null;
            item.FQ_Remise03REM_Valeur = (dataRow["FQ_Remise03REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["FQ_Remise03REM_Valeur"] : null;
            item.FQ_Remise03REM_Type = (dataRow["FQ_Remise03REM_Type"] != DBNull.Value) ? (short?)dataRow["FQ_Remise03REM_Type"] : null;
            item.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;

            item.IsInitializing = false;

            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_FAMTARIFQTE item)
        {
            SqlParameter pParam = new SqlParameter();
            // The name is set before the switch, so it is built even for an unknown field, whose
            // parameter is then dropped. For FQ_RefCF the name is "@" followed by FQ_RefCF with
            // any diacritics removed.
            pParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is exact and case-sensitive. Any other spelling falls to default and yields
            // null instead of a parameter.
            switch (fieldName)
            {
                case "FA_CodeFamille":
                    pParam.SqlDbType = SqlDbType.VarChar;
                    // The key is passed as is, without the null-to-DBNull mapping that the
                    // optional columns get.
                    pParam.Value = item.FA_CodeFamille;
                    break;
                case "FQ_RefCF":
                    pParam.SqlDbType = SqlDbType.VarChar;
                    // A plain null Value would leave the parameter without a value instead of
                    // sending SQL NULL, hence DBNull.Value. The object cast gives both branches of
                    // the conditional one common type.
                    pParam.Value = (item.FQ_RefCF == null) ? DBNull.Value : (object)item.FQ_RefCF;
                    break;
                case "FQ_BorneSup":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    // A non-null decimal? boxes to a plain decimal, so a bound of 10.5 goes out as
                    // the decimal 10.5m.
                    pParam.Value = (item.FQ_BorneSup == null) ? DBNull.Value : (object)item.FQ_BorneSup;
                    break;
                case "FQ_Remise01REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.FQ_Remise01REM_Valeur == null) ? DBNull.Value : (object)item.FQ_Remise01REM_Valeur;
                    break;
                case "FQ_Remise01REM_Type":
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    pParam.Value = (item.FQ_Remise01REM_Type == null) ? DBNull.Value : (object)item.FQ_Remise01REM_Type;
                    break;
                case "FQ_Remise02REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.FQ_Remise02REM_Valeur == null) ? DBNull.Value : (object)item.FQ_Remise02REM_Valeur;
                    break;
                case "FQ_Remise02REM_Type":
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    pParam.Value = (item.FQ_Remise02REM_Type == null) ? DBNull.Value : (object)item.FQ_Remise02REM_Type;
                    break;
                case "FQ_Remise03REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.FQ_Remise03REM_Valeur == null) ? DBNull.Value : (object)item.FQ_Remise03REM_Valeur;
                    break;
                case "FQ_Remise03REM_Type":
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    pParam.Value = (item.FQ_Remise03REM_Type == null) ? DBNull.Value : (object)item.FQ_Remise03REM_Type;
                    break;
                case "cbCreateur":
                    pParam.SqlDbType = SqlDbType.Char;
                    pParam.Value = (item.cbCreateur == null) ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime keeps minutes only, so a written cbModification is held to the
                    // minute.
                    pParam.SqlDbType = SqlDbType.SmallDateTime;
                    pParam.Value = (item.cbModification == null) ? DBNull.Value : (object)item.cbModification;
                    break;
                default:
                    // Returning here skips the final return, so callers get null for any name
                    // outside the listed columns.
                    return null;
            }

            return pParam;
        }
        #endregion
    }
}
