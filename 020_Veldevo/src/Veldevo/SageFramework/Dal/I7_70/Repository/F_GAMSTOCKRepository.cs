/*
 * Maps rows of F_GAMSTOCK to F_GAMSTOCK objects and back for the base repository SageRepositoryV1.
 * GetObjectFromDataRow copies 18 columns into a new object while its IsInitializing flag is set.
 * Only AR_Ref and DE_No are read without a DBNull test. GetSqlParameter covers the same 18 fields,
 * so any column read from a row can also be written back as a typed parameter. Each nullable field
 * maps between C# null and DBNull in both directions.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// The only members are the constructor and three overrides; all other behaviour comes from
    /// SageRepositoryV1&lt;F_GAMSTOCK&gt;.
    /// </summary>
    internal class F_GAMSTOCKRepository : SageRepositoryV1<F_GAMSTOCK>
    {
        /// <summary>
        /// The context is only forwarded to the base class.
        /// </summary>
        public F_GAMSTOCKRepository(ISageContext context)
            : base(context)
        {
        }

        public override string GetTableName()
        {
            // A fixed literal with no schema prefix.
            return "F_GAMSTOCK";
        }

        /// <summary>
        /// The row's table must contain all 18 columns, because the string indexer throws
        /// ArgumentException for a missing one. The nullable columns are unboxed to an exact type:
        /// int? for the AG_ and DP_ numbers, decimal? for the GS_ amounts. A value stored as any
        /// other type throws InvalidCastException.
        /// </summary>
        public override F_GAMSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first property set, so it is already true while every column
            // below is assigned.
            var result = new F_GAMSTOCK()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],

                AG_No1 = (dataRow["AG_No1"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["AG_No1"],
                AG_No2 = (dataRow["AG_No2"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["AG_No2"],
                DE_No = (int)dataRow["DE_No"],
                GS_MontSto = (dataRow["GS_MontSto"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_MontSto"],
                GS_QteSto = (dataRow["GS_QteSto"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteSto"],
                GS_QteRes = (dataRow["GS_QteRes"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteRes"],
                GS_QteCom = (dataRow["GS_QteCom"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteCom"],
                GS_QteResCM = (dataRow["GS_QteResCM"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteResCM"],
                GS_QteComCM = (dataRow["GS_QteComCM"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteComCM"],
                GS_QteMini = (dataRow["GS_QteMini"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteMini"],
                GS_QteMaxi = (dataRow["GS_QteMaxi"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteMaxi"],
                GS_QtePrepa = (dataRow["GS_QtePrepa"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QtePrepa"],
                DP_NoPrincipal = (dataRow["DP_NoPrincipal"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["DP_NoPrincipal"],
                DP_NoControle = (dataRow["DP_NoControle"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["DP_NoControle"],
                GS_QteAControler = (dataRow["GS_QteAControler"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteAControler"],
                cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value) ? null : (string)dataRow["cbCreateur"],
                cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"],
            };
            // Cleared only after all 18 assignments have finished.
            result.IsInitializing = false;
            return result;
        }

        /// <summary>
        /// Example: "GS_QteMini" with item.GS_QteMini = 10 gives a Decimal parameter holding 10;
        /// with the value null it gives DBNull.Value. "DE_No" always carries the item's value, with
        /// no null branch. Names not listed return null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCK item)
        {
            var result = new SqlParameter();
            // Only the name passes through RemoveDiacritics.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // The raw fieldName is what gets matched, so it must equal a case label exactly,
            // letter case included.
            switch (fieldName)
            {
                case "AR_Ref":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    // The key field is not checked for null; its value is passed on as it stands.
                    result.Value = (object)item.AR_Ref;
                    break;
                case "AG_No1":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.AG_No1.HasValue)
                    {
                        // DBNull.Value sends SQL NULL. A plain null Value would be treated by
                        // ADO.NET as a parameter that was not supplied.
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.AG_No1;
                    }
                    break;
                case "AG_No2":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.AG_No2.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.AG_No2;
                    }
                    break;
                case "DE_No":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    // Like AR_Ref, DE_No has no null branch.
                    result.Value = (object)item.DE_No;
                    break;
                case "GS_MontSto":
                    // Every GS_ field is sent as Decimal.
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_MontSto.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_MontSto;
                    }
                    break;
                case "GS_QteSto":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteSto.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QteSto;
                    }
                    break;
                case "GS_QteRes":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteRes.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QteRes;
                    }
                    break;
                case "GS_QteCom":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteCom.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QteCom;
                    }
                    break;
                case "GS_QteResCM":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteResCM.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QteResCM;
                    }
                    break;
                case "GS_QteComCM":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteComCM.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QteComCM;
                    }
                    break;
                case "GS_QteMini":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteMini.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QteMini;
                    }
                    break;
                case "GS_QteMaxi":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteMaxi.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QteMaxi;
                    }
                    break;
                case "GS_QtePrepa":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QtePrepa.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QtePrepa;
                    }
                    break;
                case "DP_NoPrincipal":
                    // DP_NoPrincipal and DP_NoControle are sent as Int, with null mapped to
                    // DBNull.
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.DP_NoPrincipal.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.DP_NoPrincipal;
                    }
                    break;
                case "DP_NoControle":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.DP_NoControle.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.DP_NoControle;
                    }
                    break;
                case "GS_QteAControler":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GS_QteAControler.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GS_QteAControler;
                    }
                    break;
                case "cbCreateur":
                    result.SqlDbType = System.Data.SqlDbType.Char;
                    // A string, so it is tested for null rather than HasValue.
                    if (item.cbCreateur == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    result.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    // SmallDateTime rounds to the minute and accepts a narrower range than .NET
                    // DateTime.
                    if (!item.cbModification.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.cbModification;
                    }
                    break;
                default:
                    // Unknown field names give null instead of throwing.
                    return null;
            }
            return result;
        }

    }
}
