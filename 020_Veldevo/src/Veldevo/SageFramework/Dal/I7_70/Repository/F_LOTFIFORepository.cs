/*
 * Maps rows of the F_LOTFIFO table to F_LOTFIFO objects, and each field back to a typed
 * SqlParameter. AR_Ref and DE_No are required in both directions. The remaining columns, including
 * the two decimal quantities and the DL_NoIn/DL_NoOut numbers, go through null/DBNull conversion.
 * GetTableName names the table the mappings apply to.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// The column names used as DataRow indexes and as switch cases must stay identical for a value
    /// read from a row to be written back under the same field.
    /// </summary>
    internal class F_LOTFIFORepository : SageRepositoryV1<F_LOTFIFO>
    {
        public F_LOTFIFORepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName() => $"F_LOTFIFO";

        /// <summary>
        /// AR_Ref (string) and DE_No (int) are cast without a DBNull test, so a row missing either
        /// throws InvalidCastException. LF_Qte and LF_QteRestant are unboxed as decimal?, so those
        /// columns must come back as .NET decimal; a float column would fail the cast. Example:
        /// LF_Qte 12.5 and LF_QteRestant DBNull give 12.5m and null. IsInitializing is on during
        /// the copy and off afterwards.
        /// </summary>
        public override F_LOTFIFO GetObjectFromDataRow(DataRow dataRow) { var item = new F_LOTFIFO
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                AG_No1 = dataRow["AG_No1"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"],
                AG_No2 = dataRow["AG_No2"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"],
                LF_Qte = dataRow["LF_Qte"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["LF_Qte"],
                LF_QteRestant = dataRow["LF_QteRestant"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["LF_QteRestant"],
                LF_LotEpuise = dataRow["LF_LotEpuise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["LF_LotEpuise"],
                DE_No = (int)dataRow["DE_No"],
                DL_NoIn = dataRow["DL_NoIn"] == System.DBNull.Value ? (int?)null : (int?)dataRow["DL_NoIn"],
                DL_NoOut = dataRow["DL_NoOut"] == System.DBNull.Value ? (int?)null : (int?)dataRow["DL_NoOut"],
                LF_MvtStock = dataRow["LF_MvtStock"] == System.DBNull.Value ? (short?)null : (short?)dataRow["LF_MvtStock"],
                LF_DateBL = dataRow["LF_DateBL"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["LF_DateBL"],
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]
            }; item.IsInitializing = false; return item; }

        /// <summary>
        /// Returns a parameter named '@' plus TextHelper.RemoveDiacritics(fieldName), typed and
        /// filled by the matching case, or null for an unlisted name.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_LOTFIFO item)
        {
            SqlParameter param = new SqlParameter { ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}" };
            switch (fieldName)
            {
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    // AR_Ref is required, as in the read above, so no DBNull substitution is made.
                    // A null here leaves Value null, and ADO.NET treats that as not supplied.
                    param.Value = item.AR_Ref;

                    break;
                case "AG_No1":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.AG_No1 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.AG_No1;

                    break;
                case "AG_No2":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.AG_No2;

                    break;
                case "LF_Qte":
                    // Decimal is set without Precision or Scale, so both are taken from the value;
                    // 12.50m goes out with scale 2. Null becomes DBNull.Value.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.LF_Qte == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LF_Qte;

                    break;
                case "LF_QteRestant":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.LF_QteRestant == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LF_QteRestant;

                    break;
                case "LF_LotEpuise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.LF_LotEpuise == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LF_LotEpuise;

                    break;
                case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    // DE_No is a non-nullable int, so it is always sent as a number, even 0.
                    param.Value = item.DE_No;

                    break;
                case "DL_NoIn":
                    param.SqlDbType = SqlDbType.Int;
                    // DL_NoIn and DL_NoOut follow the nullable int pattern: null becomes
                    // DBNull.Value, and 42 is sent as Int 42.
                    if (item.DL_NoIn == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DL_NoIn;

                    break;
                case "DL_NoOut":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.DL_NoOut == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DL_NoOut;

                    break;
                case "LF_MvtStock":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.LF_MvtStock == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LF_MvtStock;

                    break;
                case "LF_DateBL":
                    // LF_DateBL is SmallDateTime, so seconds are rounded to the minute, and dates
                    // must fall between 1900-01-01 and 2079-06-06.
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.LF_DateBL == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LF_DateBL;

                    break;
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbCreateur;

                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbModification;

                    break;
                default:
                    // Names outside the twelve columns above give null, with no exception.
                    return null;
            }

            return param;
        }
    }
}
