/*
 * Converts between rows of the F_ARTSTOCK table and F_ARTSTOCK objects, as a specialization of
 * SageRepository<F_ARTSTOCK>. GetObjectFromDataRow builds one object from a DataRow, reading each
 * column by name and turning DBNull into null for the nullable members, all while the object's
 * IsInitializing flag is raised. GetSqlParameter works the other way, one field at a time: it
 * picks a SqlDbType for the named column and sends DBNull.Value for any member without a value.
 * Both methods handle the same eighteen columns, so adding or retyping a column means editing both
 * places in step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// Supplies the SageRepository base with the table name, the row-to-object mapping and the
    /// per-field parameter builder for F_ARTSTOCK; it holds no state of its own.
    /// </summary>
    internal class F_ARTSTOCKRepository : SageRepository<F_ARTSTOCK>
    {
        /// <summary>
        /// Passes the context straight to the base class and does nothing else.
        /// </summary>
        public F_ARTSTOCKRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the fixed table name used for this entity; it does not vary with the context.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ARTSTOCK";
        }

        /// <summary>
        /// Every column is read through the DataRow string indexer, which throws ArgumentException
        /// if the column is absent, so the row must come from a query that selects all eighteen
        /// mapped columns.
        /// </summary>
        protected override F_ARTSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            // The object initializer assigns in written order, so IsInitializing is already true
            // when AR_Ref and DE_No are set. These two are cast without a DBNull check, so a
            // DBNull in either cell throws InvalidCastException.
            var obj = new F_ARTSTOCK
            {
                IsInitializing = true,
                AR_Ref = (string) dataRow["AR_Ref"],
                DE_No = (int) dataRow["DE_No"]
            };

            // Each nullable member follows one pattern: DBNull gives null, anything else is
            // unboxed. For example, a DBNull AS_QteMini cell leaves obj.AS_QteMini null, while a
            // cell holding 12.5m gives 12.5m. Unboxing to decimal? needs the boxed value to be
            // exactly decimal, so a column returned as double or int throws InvalidCastException
            // instead of converting.
            obj.AS_QteMini = dataRow["AS_QteMini"] != DBNull.Value ? (decimal?) dataRow["AS_QteMini"] : null;
            obj.AS_QteMaxi = dataRow["AS_QteMaxi"] != DBNull.Value ? (decimal?) dataRow["AS_QteMaxi"] : null;
            obj.AS_MontSto = dataRow["AS_MontSto"] != DBNull.Value ? (decimal?) dataRow["AS_MontSto"] : null;
            obj.AS_QteSto = dataRow["AS_QteSto"] != DBNull.Value ? (decimal?) dataRow["AS_QteSto"] : null;
            obj.AS_QteRes = dataRow["AS_QteRes"] != DBNull.Value ? (decimal?) dataRow["AS_QteRes"] : null;
            obj.AS_QteCom = dataRow["AS_QteCom"] != DBNull.Value ? (decimal?) dataRow["AS_QteCom"] : null;
            // AS_Principal is unboxed as short?, so the column must arrive as Int16; an Int32
            // value would fail the cast.
            obj.AS_Principal = dataRow["AS_Principal"] != DBNull.Value ? (short?) dataRow["AS_Principal"] : null;
            obj.AS_QteResCM = dataRow["AS_QteResCM"] != DBNull.Value ? (decimal?) dataRow["AS_QteResCM"] : null;
            obj.AS_QteComCM = dataRow["AS_QteComCM"] != DBNull.Value ? (decimal?) dataRow["AS_QteComCM"] : null;
            obj.AS_QtePrepa = dataRow["AS_QtePrepa"] != DBNull.Value ? (decimal?) dataRow["AS_QtePrepa"] : null;
            // Both DP_ columns are unboxed as int?, which needs Int32 values in the row.
            obj.DP_NoPrincipal = dataRow["DP_NoPrincipal"] != DBNull.Value ? (int?) dataRow["DP_NoPrincipal"] : null;
            obj.DP_NoControle = dataRow["DP_NoControle"] != DBNull.Value ? (int?) dataRow["DP_NoControle"] : null;
            obj.AS_QteAControler = dataRow["AS_QteAControler"] != DBNull.Value
                ? (decimal?) dataRow["AS_QteAControler"]
                : null;
            obj.AS_Mouvemente = dataRow["AS_Mouvemente"] != DBNull.Value ? (short?) dataRow["AS_Mouvemente"] : null;
            // For a string the cast from DBNull would fail, so the same DBNull test applies to
            // reference types as well.
            obj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
            obj.cbModification =
                dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null;

            // The flag is cleared only after the last member is assigned, so no assignment above
            // ever runs while it is false.
            obj.IsInitializing = false;
            return obj;
        }

        /// <summary>
        /// Builds a single parameter for the column named by fieldName, taking its value from item.
        /// The case labels must match the column names exactly, including case, because switch on a
        /// string compares ordinally.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCK item)
        {
            // The parameter name is "@" followed by fieldName after TextHelper.RemoveDiacritics.
            // Type and value are filled in by the switch below.
            var sqlParam = new SqlParameter
            {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}",
            };

            switch (fieldName)
            {
                // The two key columns are written without a HasValue test because their members
                // are set unconditionally when a row is read.
                case "AR_Ref":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    sqlParam.Value = item.AR_Ref;
                    break;
                case "DE_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    sqlParam.Value = item.DE_No;
                    break;
                case "AS_QteMini":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    // A nullable with no value would box to a plain null, and ADO.NET treats a
                    // null Value as no value at all rather than SQL NULL. Mapping it to
                    // DBNull.Value makes the command send NULL. Every nullable case below repeats
                    // this test.
                    if (!item.AS_QteMini.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QteMini;
                    }

                    break;
                case "AS_QteMaxi":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteMaxi.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QteMaxi;
                    }

                    break;
                case "AS_MontSto":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_MontSto.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_MontSto;
                    }

                    break;
                case "AS_QteSto":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteSto.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QteSto;
                    }

                    break;
                case "AS_QteRes":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteRes.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QteRes;
                    }

                    break;
                case "AS_QteCom":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteCom.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QteCom;
                    }

                    break;
                case "AS_Principal":
                    // AS_Principal and AS_Mouvemente are sent as SmallInt, matching the short?
                    // members read back in GetObjectFromDataRow.
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AS_Principal.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_Principal;
                    }

                    break;
                case "AS_QteResCM":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteResCM.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QteResCM;
                    }

                    break;
                case "AS_QteComCM":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteComCM.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QteComCM;
                    }

                    break;
                case "AS_QtePrepa":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QtePrepa.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QtePrepa;
                    }

                    break;
                case "DP_NoPrincipal":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.DP_NoPrincipal.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.DP_NoPrincipal;
                    }

                    break;
                case "DP_NoControle":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.DP_NoControle.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.DP_NoControle;
                    }

                    break;
                case "AS_QteAControler":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteAControler.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_QteAControler;
                    }

                    break;
                case "AS_Mouvemente":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AS_Mouvemente.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AS_Mouvemente;
                    }

                    break;
                case "cbCreateur":
                    // cbCreateur is a reference type, so it is tested against null instead of
                    // HasValue.
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.cbCreateur;
                    }

                    break;
                case "cbModification":
                    // SmallDateTime keeps only minute precision, so seconds in cbModification are
                    // rounded on the server.
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.cbModification;
                    }

                    break;
                // Any name outside the eighteen handled columns yields null instead of a
                // parameter, so callers must handle a null result.
                default:
                    return null;
            }

            // Reached only from a matched case, so the returned parameter always has both its
            // SqlDbType and its Value set.
            return sqlParam;
        }
    }
}
