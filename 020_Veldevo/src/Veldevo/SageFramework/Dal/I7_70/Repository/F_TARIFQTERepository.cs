/*
 * Converts between rows of F_TARIFQTE and F_TARIFQTE objects by filling in the SageRepositoryV1
 * base with a table name, a row-to-object reader and a per-column SqlParameter builder. The reader
 * copies each column of one DataRow into a new item, with DBNull becoming null. The builder takes
 * one column name and the item and returns a typed parameter whose value is DBNull.Value where the
 * property is null. Both methods key on the same column names, so they must change together when
 * the table does.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_TARIFQTERepository : SageRepositoryV1<F_TARIFQTE>
    {
        #region SageRepository Members

        public F_TARIFQTERepository(ISageContext context) : base(context) { }

        public override string GetTableName() { return "F_TARIFQTE"; }

        public override F_TARIFQTE GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised before any property is assigned and lowered only once all
            // columns, TQ_PrixNet included, are in place.
            F_TARIFQTE item = new F_TARIFQTE { IsInitializing = true };

            // AR_Ref is read without a DBNull check, so a NULL in that column throws
            // InvalidCastException and the row cannot be loaded.
            item.AR_Ref = (string)dataRow["AR_Ref"];
            item.TQ_RefCF = (dataRow["TQ_RefCF"] != DBNull.Value) ? (string)dataRow["TQ_RefCF"] : null;
            // The TQ_BorneSup column lands in the item's FQ_BorneSup property, and the builder
            // below reads that same property for the TQ_BorneSup parameter. The value therefore
            // round-trips despite the differing prefix.
            item.FQ_BorneSup = (dataRow["TQ_BorneSup"] != DBNull.Value) ? (decimal?)dataRow["TQ_BorneSup"] : null;
            item.TQ_Remise01REM_Valeur = (dataRow["TQ_Remise01REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["TQ_Remise01REM_Valeur"] : null;
            item.TQ_Remise01REM_Type = (dataRow["TQ_Remise01REM_Type"] != DBNull.Value) ? (short?)dataRow["TQ_Remise01REM_Type"] : null;
            item.TQ_Remise02REM_Valeur = (dataRow["TQ_Remise02REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["TQ_Remise02REM_Valeur"] : null;
            item.TQ_Remise02REM_Type = (dataRow["TQ_Remise02REM_Type"] != DBNull.Value) ? (short?)dataRow["TQ_Remise02REM_Type"] : null;
            item.TQ_Remise03REM_Valeur = (dataRow["TQ_Remise03REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow["TQ_Remise03REM_Valeur"] : null;
            item.TQ_Remise03REM_Type = (dataRow["TQ_Remise03REM_Type"] != DBNull.Value) ? (short?)dataRow["TQ_Remise03REM_Type"] : null;
            // TQ_PrixNet maps like the other decimal columns: DBNull becomes null, and the boxed
            // value must be a decimal for the unboxing to succeed.
            item.TQ_PrixNet = (dataRow["TQ_PrixNet"] != DBNull.Value) ? (decimal?)dataRow["TQ_PrixNet"] : null;
            item.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;

            item.IsInitializing = false;

            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFQTE item)
        {
            SqlParameter pParam = new SqlParameter();
            // The name is built from the field name before the switch decides whether the field is
            // known at all.
            pParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Labels are the table's column names, not property names, and the TQ_BorneSup case is
            // where the two differ.
            switch (fieldName)
            {
                case "AR_Ref":
                    pParam.SqlDbType = SqlDbType.VarChar;
                    pParam.Value = item.AR_Ref;
                    break;
                case "TQ_RefCF":
                    pParam.SqlDbType = SqlDbType.VarChar;
                    pParam.Value = (item.TQ_RefCF == null) ? DBNull.Value : (object)item.TQ_RefCF;
                    break;
                // The label is the column name TQ_BorneSup while the value comes from FQ_BorneSup,
                // mirroring the read above. Renaming either side alone breaks the pairing.
                case "TQ_BorneSup":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.FQ_BorneSup == null) ? DBNull.Value : (object)item.FQ_BorneSup;
                    break;
                case "TQ_Remise01REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    // The (object) cast lets DBNull.Value and decimal? share one conditional; a
                    // non-null value boxes as a plain decimal.
                    pParam.Value = (item.TQ_Remise01REM_Valeur == null) ? DBNull.Value : (object)item.TQ_Remise01REM_Valeur;
                    break;
                case "TQ_Remise01REM_Type":
                    // SmallInt matches the short? that the reader unboxes, so a type code of 3
                    // goes out as a 16-bit 3.
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    pParam.Value = (item.TQ_Remise01REM_Type == null) ? DBNull.Value : (object)item.TQ_Remise01REM_Type;
                    break;
                case "TQ_Remise02REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.TQ_Remise02REM_Valeur == null) ? DBNull.Value : (object)item.TQ_Remise02REM_Valeur;
                    break;
                case "TQ_Remise02REM_Type":
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    pParam.Value = (item.TQ_Remise02REM_Type == null) ? DBNull.Value : (object)item.TQ_Remise02REM_Type;
                    break;
                case "TQ_Remise03REM_Valeur":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.TQ_Remise03REM_Valeur == null) ? DBNull.Value : (object)item.TQ_Remise03REM_Valeur;
                    break;
                case "TQ_Remise03REM_Type":
                    pParam.SqlDbType = SqlDbType.SmallInt;
                    pParam.Value = (item.TQ_Remise03REM_Type == null) ? DBNull.Value : (object)item.TQ_Remise03REM_Type;
                    break;
                case "TQ_PrixNet":
                    pParam.SqlDbType = SqlDbType.Decimal;
                    pParam.Value = (item.TQ_PrixNet == null) ? DBNull.Value : (object)item.TQ_PrixNet;
                    break;
                case "cbCreateur":
                    // Char is fixed-length, unlike the VarChar used for AR_Ref and TQ_RefCF, so
                    // the server pads shorter cbCreateur values with spaces to the column length.
                    pParam.SqlDbType = SqlDbType.Char;
                    pParam.Value = (item.cbCreateur == null) ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime holds only minutes, so seconds in cbModification do not
                    // survive a write.
                    pParam.SqlDbType = SqlDbType.SmallDateTime;
                    pParam.Value = (item.cbModification == null) ? DBNull.Value : (object)item.cbModification;
                    break;
                default:
                    // Unknown names, including the property name FQ_BorneSup, end here with null
                    // rather than a parameter.
                    return null;
            }

            return pParam;
        }
        #endregion
    }
}
