/*
 * Maps the F_GAMSTOCK table in both directions for SageRepositoryV1. GetObjectFromDataRow builds
 * one F_GAMSTOCK from a DataRow, and GetSqlParameter builds one typed SqlParameter for a single
 * field chosen by name. Of the columns, only AR_Ref and DE_No are read as required. AG_No1,
 * AG_No2, DP_NoPrincipal and DP_NoControle are nullable ints; the GS_ columns are nullable
 * decimals, and the two cb columns are nullable. The class holds no fields, so its overrides can
 * be called in any order. Because both mapping methods repeat the same column list, the two must
 * be edited together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V2.Dto;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    ///  <summary>		
    ///  Object repository for the process underlying the Stocks>Stocks table (SQL Server).	
    ///  </summary>
    internal class F_GAMSTOCKRepository : SageRepositoryV1<F_GAMSTOCK>
    {
        /// <summary>
        /// The context is passed straight to the base constructor, and nothing is stored here.
        /// </summary>
        public F_GAMSTOCKRepository(ISageContext context) : base(context) { }

        ///  <summary>		
        ///  Returns the table name corresponding to the Stocks>Stocks table.	
        ///  </summary>		
        public override string GetTableName()
        {
            // This is a bare literal with no schema prefix or bracket quoting.
            return "F_GAMSTOCK";
        }

        ///  <summary>		
        ///  Converting a DataRow into a new element.
        ///  </summary>
        public override F_GAMSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned first in the initializer, so it is true while all the
            // other properties are set. AR_Ref and DE_No are cast directly, so a DBNull in either
            // throws InvalidCastException. Each other column maps DBNull to null. Each cast must
            // match the stored type exactly. For example, a row with GS_QteSto = 40 and GS_QteRes
            // = DBNull gives GS_QteSto 40 and GS_QteRes null. A DP_NoPrincipal stored as anything
            // but a boxed int throws.
            F_GAMSTOCK item = new F_GAMSTOCK { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"], AG_No1 = (dataRow["AG_No1"] == DBNull.Value) ? (int?)null : (int?)dataRow["AG_No1"], AG_No2 = (dataRow["AG_No2"] == DBNull.Value) ? (int?)null : (int?)dataRow["AG_No2"], DE_No = (int)dataRow["DE_No"], GS_MontSto = (dataRow["GS_MontSto"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_MontSto"], GS_QteSto = (dataRow["GS_QteSto"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteSto"], GS_QteRes = (dataRow["GS_QteRes"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteRes"], GS_QteCom = (dataRow["GS_QteCom"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteCom"], GS_QteResCM = (dataRow["GS_QteResCM"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteResCM"], GS_QteComCM = (dataRow["GS_QteComCM"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteComCM"], GS_QteMini = (dataRow["GS_QteMini"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteMini"], GS_QteMaxi = (dataRow["GS_QteMaxi"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteMaxi"], GS_QtePrepa = (dataRow["GS_QtePrepa"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QtePrepa"], DP_NoPrincipal = (dataRow["DP_NoPrincipal"] == DBNull.Value) ? (int?)null : (int?)dataRow["DP_NoPrincipal"], DP_NoControle = (dataRow["DP_NoControle"] == DBNull.Value) ? (int?)null : (int?)dataRow["DP_NoControle"], GS_QteAControler = (dataRow["GS_QteAControler"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GS_QteAControler"], cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null, cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
            // The flag is reset only once every column has been copied, so the caller receives an
            // object with it false.
            item.IsInitializing = false;
            return item;
        }

        ///  <summary>
        ///  Returns the typed SqlParameter for the class variable passed in the fieldName parameter, or null if the field is unknown. Null values are sent as DBNull.
        ///  </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCK item)
        {
            // The switch tests the untransformed fieldName, so the string passed in must be the
            // exact property name.
            var parameter = new SqlParameter { ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}" };

            // Case-sensitive, exact matching: "GS_QteMini" matches, while "GS_QTEMINI" or a
            // trailing space falls to default.
            switch (fieldName)
            {
                // AR_Ref is assigned with no DBNull branch, which mirrors GetObjectFromDataRow,
                // where it is also read as never null.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;

                // If AG_No1 is null the parameter gets DBNull.Value; if AG_No1 is 12 it gets the
                // boxed int 12, with SqlDbType Int either way.
                case "AG_No1":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No1 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No1;
                    }
                    break;

                case "AG_No2":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No2;
                    }
                    break;

                // DE_No is a plain int with no null state, so a default 0 is sent as 0 rather than
                // NULL.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.DE_No;
                    break;

                // Every GS_ case in this switch uses SqlDbType.Decimal with the same
                // null-to-DBNull branch. Precision and Scale are left unset, so SqlClient infers
                // them from each value.
                case "GS_MontSto":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_MontSto == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_MontSto;
                    }
                    break;

                case "GS_QteSto":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteSto == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QteSto;
                    }
                    break;

                case "GS_QteRes":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteRes == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QteRes;
                    }
                    break;

                case "GS_QteCom":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteCom == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QteCom;
                    }
                    break;

                case "GS_QteResCM":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteResCM == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QteResCM;
                    }
                    break;

                case "GS_QteComCM":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteComCM == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QteComCM;
                    }
                    break;

                case "GS_QteMini":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteMini == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QteMini;
                    }
                    break;

                case "GS_QteMaxi":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteMaxi == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QteMaxi;
                    }
                    break;

                case "GS_QtePrepa":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QtePrepa == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QtePrepa;
                    }
                    break;

                // In F_GAMSTOCKEMPL the warehouse-like DP_No is a required int. Here
                // DP_NoPrincipal and DP_NoControle are nullable, so null is sent as DBNull.Value.
                case "DP_NoPrincipal":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoPrincipal == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DP_NoPrincipal;
                    }
                    break;

                case "DP_NoControle":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoControle == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DP_NoControle;
                    }
                    break;

                // This case sits apart from the other GS_ decimals, but switch case order has no
                // effect on matching.
                case "GS_QteAControler":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteAControler == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GS_QteAControler;
                    }
                    break;

                case "cbCreateur":
                    // The parameter is typed as fixed-length Char, not VarChar, and a null value
                    // is sent as DBNull.Value.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                    break;

                case "cbModification":
                    // SmallDateTime stores whole minutes over a narrower range than DateTime.
                    // Seconds are rounded by SQL Server, and out-of-range values fail on
                    // execution.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                    break;

                // Any name not listed returns null instead of throwing, and the parameter built
                // above is discarded, so callers must check the result.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
