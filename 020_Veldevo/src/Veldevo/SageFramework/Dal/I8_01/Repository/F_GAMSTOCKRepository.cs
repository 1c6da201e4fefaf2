/*
 * Turns F_GAMSTOCK rows into F_GAMSTOCK objects and writes single fields of such an object back as
 * typed SqlParameters, by overriding GetTableName, GetObjectFromDataRow and GetSqlParameter of
 * SageRepositoryV1. GetObjectFromDataRow builds the whole object in one initializer, casting each
 * column to the CLR type of its property. GetSqlParameter picks the matching SqlDbType with a
 * switch on the column name. Only AR_Ref and DE_No skip null handling in both directions. All the
 * other columns turn DBNull into null on read and null into DBNull.Value on write, so a NULL
 * survives a read followed by a write.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_GAMSTOCKRepository : SageRepositoryV1<F_GAMSTOCK>
    {
        /// <summary>
        /// Only forwards the context to the base constructor; no state is kept here.
        /// </summary>
        public F_GAMSTOCKRepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            // Plain table name without schema; every column name used below must exist in it.
            return "F_GAMSTOCK";
        }

        public override F_GAMSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned first in the initializer, so it is true while the other
            // properties are set. AR_Ref and DE_No have no DBNull test, so a NULL there throws
            // InvalidCastException. Each nullable read is an unbox, so the column type must match
            // exactly: a GS_QteMini column returned as decimal 5.000 gives 5.000m, while one
            // returned as double throws.
            var item = new F_GAMSTOCK() { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"],
                                            AG_No1 = dataRow["AG_No1"] != DBNull.Value
                                            ? (int?)dataRow["AG_No1"] : default(int?),
                                            AG_No2 = dataRow["AG_No2"] != DBNull.Value
                                            ? (int?)dataRow["AG_No2"] : default(int?),
                                            DE_No = (int)dataRow["DE_No"],
                                            GS_MontSto = dataRow["GS_MontSto"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_MontSto"] : default(decimal?),
                                            GS_QteSto = dataRow["GS_QteSto"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QteSto"] : default(decimal?),
                                            GS_QteRes = dataRow["GS_QteRes"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QteRes"] : default(decimal?),
                                            GS_QteCom = dataRow["GS_QteCom"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QteCom"] : default(decimal?),
                                            GS_QteResCM = dataRow["GS_QteResCM"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QteResCM"] : default(decimal?),
                                            GS_QteComCM = dataRow["GS_QteComCM"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QteComCM"] : default(decimal?),
                                            GS_QteMini = dataRow["GS_QteMini"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QteMini"] : default(decimal?),
                                            GS_QteMaxi = dataRow["GS_QteMaxi"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QteMaxi"] : default(decimal?),
                                            GS_QtePrepa = dataRow["GS_QtePrepa"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QtePrepa"] : default(decimal?),
                                            DP_NoPrincipal = dataRow["DP_NoPrincipal"] != DBNull.Value
                                            ? (int?)dataRow["DP_NoPrincipal"] : default(int?),
                                            DP_NoControle = dataRow["DP_NoControle"] != DBNull.Value
                                            ? (int?)dataRow["DP_NoControle"] : default(int?),
                                            GS_QteAControler = dataRow["GS_QteAControler"] != DBNull.Value
                                            ? (decimal?)dataRow["GS_QteAControler"] : default(decimal?),
                                            cbCreateur = dataRow["cbCreateur"] != DBNull.Value
                                            ? (string)dataRow["cbCreateur"] : default(string),
                                            cbModification = dataRow["cbModification"] != DBNull.Value
                                            ? (DateTime?)dataRow["cbModification"] : default(DateTime?)};
            // Cleared only after the initializer has finished, so the returned item always has the
            // flag off.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Creates one parameter for the column fieldName from item, or returns null when the name
        /// is not listed. For GS_QteRes with item.GS_QteRes 12.5, the result is a Decimal parameter
        /// with Value 12.5; with GS_QteRes null, its Value is DBNull.Value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCK item)
        {
            var p = new SqlParameter();
            // The name uses TextHelper.RemoveDiacritics on fieldName, but the case labels below
            // compare the unaltered fieldName.
            p.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // The string switch compares ordinally and with case, so "gs_qtesto" reaches default.
            switch (fieldName)
            {
                // Passed straight through with no DBNull substitution, matching the unchecked cast
                // on read.
                case "AR_Ref":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    p.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    // Nullable ints follow the same rule as the decimals below: no value becomes
                    // DBNull.Value, which SqlClient sends as NULL, since a null Value would mark
                    // the parameter as not supplied.
                    if (item.AG_No1.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.AG_No1;
                       break;
                case "AG_No2":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No2.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.AG_No2;
                       break;
                // DE_No is a plain int on the DTO, so it always carries a number and needs no null
                // branch.
                case "DE_No":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    p.Value = item.DE_No;
                    break;
                case "GS_MontSto":
                    // No Precision or Scale is set, so SqlClient infers them from the decimal
                    // value given.
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_MontSto.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_MontSto;
                       break;
                case "GS_QteSto":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QteSto.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QteSto;
                       break;
                case "GS_QteRes":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QteRes.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QteRes;
                       break;
                case "GS_QteCom":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QteCom.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QteCom;
                       break;
                case "GS_QteResCM":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QteResCM.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QteResCM;
                       break;
                case "GS_QteComCM":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QteComCM.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QteComCM;
                       break;
                case "GS_QteMini":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QteMini.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QteMini;
                       break;
                case "GS_QteMaxi":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QteMaxi.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QteMaxi;
                       break;
                case "GS_QtePrepa":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QtePrepa.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QtePrepa;
                       break;
                // DP_NoPrincipal and DP_NoControle are nullable ints written as Int, mirroring
                // their int? reads.
                case "DP_NoPrincipal":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DP_NoPrincipal.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.DP_NoPrincipal;
                       break;
                case "DP_NoControle":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DP_NoControle.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.DP_NoControle;
                       break;
                case "GS_QteAControler":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GS_QteAControler.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GS_QteAControler;
                       break;
                case "cbCreateur":
                    // A reference type, so the test is against null; an empty string is sent as
                    // is.
                    p.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.cbCreateur;
                       break;
                case "cbModification":
                    // SmallDateTime keeps minutes only and has a narrower range than DateTime, so
                    // seconds set on cbModification are not stored as given.
                    p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.cbModification;
                       break;
                default:
                // Returning null here drops the SqlParameter created above, so callers must check
                // for it.
                return null;

            }

            return p;
        }
    }
}
