/*
 * Maps rows of the F_GAMSTOCK table to F_GAMSTOCK objects and maps single properties back to typed
 * SQL parameters, by overriding the SageRepositoryV1 members for the table name, row reading and
 * parameter building. GetObjectFromDataRow fills a DTO column by column from a DataRow.
 * GetSqlParameter is asked for one field name at a time and returns a parameter built from that
 * property. Both methods use the same column names, so a column added to one must also be added to
 * the other for it to round-trip. Nullable columns become null on read and DBNull.Value on write,
 * while AR_Ref and DE_No are read and written without that substitution.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_GAMSTOCKRepository : SageRepositoryV1<F_GAMSTOCK>
    {
        public F_GAMSTOCKRepository(ISageContext context) : base(context) {}

        /// <summary>
        /// The table name is a fixed literal and matches the DTO type named in the base class
        /// argument.
        /// </summary>
        public override string GetTableName()
        {
            return "F_GAMSTOCK";
        }

        /// <summary>
        /// Builds a new DTO from one DataRow and assigns every listed column by name. A column
        /// missing from the row's table makes the indexer throw instead of leaving the property
        /// unset.
        /// </summary>
        public override F_GAMSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            // AR_Ref and DE_No are cast directly, so a DBNull in either throws
            // InvalidCastException. Every other column is first compared with DBNull.Value and
            // becomes null when it matches. Unboxing to int? or decimal? needs the stored boxed
            // type to match exactly, so a column that arrives as a long or a double throws instead
            // of converting.
            F_GAMSTOCK result = new F_GAMSTOCK
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                AG_No1 = dataRow["AG_No1"] != DBNull.Value ? (int?)dataRow["AG_No1"] : null,
                AG_No2 = dataRow["AG_No2"] != DBNull.Value ? (int?)dataRow["AG_No2"] : null,
                DE_No = (int)dataRow["DE_No"],
                GS_MontSto = dataRow["GS_MontSto"] != DBNull.Value ? (decimal?)dataRow["GS_MontSto"] : null,
                GS_QteSto = dataRow["GS_QteSto"] != DBNull.Value ? (decimal?)dataRow["GS_QteSto"] : null,
                GS_QteRes = dataRow["GS_QteRes"] != DBNull.Value ? (decimal?)dataRow["GS_QteRes"] : null,
                GS_QteCom = dataRow["GS_QteCom"] != DBNull.Value ? (decimal?)dataRow["GS_QteCom"] : null,
                GS_QteResCM = dataRow["GS_QteResCM"] != DBNull.Value ? (decimal?)dataRow["GS_QteResCM"] : null,
                GS_QteComCM = dataRow["GS_QteComCM"] != DBNull.Value ? (decimal?)dataRow["GS_QteComCM"] : null,
                GS_QteMini = dataRow["GS_QteMini"] != DBNull.Value ? (decimal?)dataRow["GS_QteMini"] : null,
                GS_QteMaxi = dataRow["GS_QteMaxi"] != DBNull.Value ? (decimal?)dataRow["GS_QteMaxi"] : null,
                GS_QtePrepa = dataRow["GS_QtePrepa"] != DBNull.Value ? (decimal?)dataRow["GS_QtePrepa"] : null,
                DP_NoPrincipal = dataRow["DP_NoPrincipal"] != DBNull.Value ? (int?)dataRow["DP_NoPrincipal"] : null,
                DP_NoControle = dataRow["DP_NoControle"] != DBNull.Value ? (int?)dataRow["DP_NoControle"] : null,
                GS_QteAControler = dataRow["GS_QteAControler"] != DBNull.Value ? (decimal?)dataRow["GS_QteAControler"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
            };
            // IsInitializing is true only while the initializer above assigns the properties. It
            // is cleared here, after the last assignment, so the returned object always carries
            // false.
            result.IsInitializing = false;

            return result;
        }

        /// <summary>
        /// Returns the parameter for the single column named by fieldName, taking its value from
        /// item. The SqlDbType chosen in each case fixes how ADO.NET sends that value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCK item)
        {
            // The parameter name is "@" followed by fieldName after RemoveDiacritics, while the
            // switch below matches the unaltered fieldName.
            SqlParameter param = new SqlParameter
            {
                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics())
            };

            // Matching is exact and case-sensitive, so "ar_ref" or a name with trailing spaces
            // falls through to the default case.
            switch (fieldName)
            {
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    param.SqlDbType = SqlDbType.Int;
                    // The (object) cast gives both branches of the conditional a common type. When
                    // AG_No1 holds 7, the value sent is a boxed int 7. When it holds no value, the
                    // value sent is DBNull.Value, which SQL Server receives as NULL.
                    param.Value = item.AG_No1.HasValue ? (object)item.AG_No1 : DBNull.Value;
                    break;
                case "AG_No2":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AG_No2.HasValue ? (object)item.AG_No2 : DBNull.Value;
                    break;
                case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.DE_No;
                    break;
                case "GS_MontSto":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_MontSto.HasValue ? (object)item.GS_MontSto : DBNull.Value;
                    break;
                case "GS_QteSto":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QteSto.HasValue ? (object)item.GS_QteSto : DBNull.Value;
                    break;
                case "GS_QteRes":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QteRes.HasValue ? (object)item.GS_QteRes : DBNull.Value;
                    break;
                case "GS_QteCom":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QteCom.HasValue ? (object)item.GS_QteCom : DBNull.Value;
                    break;
                case "GS_QteResCM":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QteResCM.HasValue ? (object)item.GS_QteResCM : DBNull.Value;
                    break;
                case "GS_QteComCM":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QteComCM.HasValue ? (object)item.GS_QteComCM : DBNull.Value;
                    break;
                case "GS_QteMini":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QteMini.HasValue ? (object)item.GS_QteMini : DBNull.Value;
                    break;
                case "GS_QteMaxi":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QteMaxi.HasValue ? (object)item.GS_QteMaxi : DBNull.Value;
                    break;
                case "GS_QtePrepa":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QtePrepa.HasValue ? (object)item.GS_QtePrepa : DBNull.Value;
                    break;
                case "DP_NoPrincipal":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.DP_NoPrincipal.HasValue ? (object)item.DP_NoPrincipal : DBNull.Value;
                    break;
                case "DP_NoControle":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.DP_NoControle.HasValue ? (object)item.DP_NoControle : DBNull.Value;
                    break;
                case "GS_QteAControler":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.GS_QteAControler.HasValue ? (object)item.GS_QteAControler : DBNull.Value;
                    break;
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    // String columns use ?? instead of HasValue. A null cbCreateur becomes
                    // DBNull.Value, and any other string is passed as is.
                    param.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                case "cbModification":
                    // SQL Server's smalldatetime keeps only whole minutes, so a cbModification of
                    // 10:15:40 is stored as 10:16.
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    param.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                // A field name that no case handles returns null instead of a parameter, so the
                // parameter built above is dropped and the caller receives null.
                default:
                    return null;
            }

            return param;
        }
    }
}
