/*
 * Converts between rows of the F_ARTSTOCK table and F_ARTSTOCK objects by overriding the
 * table-name, row-reading and parameter-building members of SageRepositoryV1. GetObjectFromDataRow
 * fills a new object column by column while IsInitializing is true. GetSqlParameter returns a
 * typed SqlParameter for one named column, or null for a name it does not list. AR_Ref and DE_No
 * are the only columns read and written without null handling. All others map DBNull to null on
 * read and null to DBNull on write: the decimal quantities and amount, the short AS_Principal, the
 * ints DP_NoPrincipal and DP_NoControle, and the cb columns.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Repository vers la table F_ARTSTOCK
    /// </summary>
    internal class F_ARTSTOCKRepository : SageRepositoryV1<F_ARTSTOCK>
    {
        /// <summary>
        /// Constructeur de classe F_ARTSTOCKRepository
        /// </summary>
        public F_ARTSTOCKRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Retourne le nom de la table en fonction de la base où le repository est instancié
        /// </summary>
        public override string GetTableName()
        {
            // The table name is a fixed literal; no prefix or schema is added here.
            return "F_ARTSTOCK";
        }

        /// <summary>
        /// Retourne un F_ARTSTOCK en fonction d'une ligne
        /// </summary>
        public override F_ARTSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            // The casts unbox exactly: AS_Principal must arrive as a boxed short (SQL smallint),
            // and casting a boxed int to short? throws InvalidCastException, as does any decimal
            // column delivered as another type. AR_Ref and DE_No have no DBNull check, so a NULL
            // there throws.
            var temp = new F_ARTSTOCK()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                DE_No = (int)dataRow["DE_No"],
                AS_QteMini = dataRow["AS_QteMini"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteMini"],
                AS_QteMaxi = dataRow["AS_QteMaxi"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteMaxi"],
                AS_MontSto = dataRow["AS_MontSto"] == DBNull.Value ? null : (decimal?)dataRow["AS_MontSto"],
                AS_QteSto = dataRow["AS_QteSto"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteSto"],
                AS_QteRes = dataRow["AS_QteRes"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteRes"],
                AS_QteCom = dataRow["AS_QteCom"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteCom"],
                AS_Principal = dataRow["AS_Principal"] == DBNull.Value ? null : (short?)dataRow["AS_Principal"],
                AS_QteResCM = dataRow["AS_QteResCM"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteResCM"],
                AS_QteComCM = dataRow["AS_QteComCM"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteComCM"],
                AS_QtePrepa = dataRow["AS_QtePrepa"] == DBNull.Value ? null : (decimal?)dataRow["AS_QtePrepa"],
                DP_NoPrincipal = dataRow["DP_NoPrincipal"] == DBNull.Value ? null : (int?)dataRow["DP_NoPrincipal"],
                DP_NoControle = dataRow["DP_NoControle"] == DBNull.Value ? null : (int?)dataRow["DP_NoControle"],
                AS_QteAControler = dataRow["AS_QteAControler"] == DBNull.Value ? null : (decimal?)dataRow["AS_QteAControler"],
                cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? (string)null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"]}
;
            // Cleared after all column assignments, so the object is returned outside its
            // initializing state.
            temp.IsInitializing = false;
            return temp;
        }

        /// <summary>
        /// Retourne un SqlParameter en fonction d'un nom de colonne et d'un F_ARTSTOCK
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCK item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // TextHelper.RemoveDiacritics is applied to fieldName only for the parameter name; the
            // switch below compares the raw fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // A name not listed in a case, including one that differs only in letter case, goes to
            // default and returns null.
            switch (fieldName)
            {
                case "AR_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // DE_No is a non-nullable int and is sent as its value without a DBNull
                    // branch, like AR_Ref above.
                    sqlParameter.Value = item.DE_No;
                    break;
                case "AS_QteMini":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    // Example: a row whose AS_QteMini is DBNull gives item.AS_QteMini == null, so
                    // this branch sends DBNull.Value with type Decimal, and the round trip keeps
                    // the column NULL.
                    if (item.AS_QteMini == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QteMini;
                    break;
                case "AS_QteMaxi":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteMaxi == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QteMaxi;
                    break;
                case "AS_MontSto":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_MontSto == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_MontSto;
                    break;
                case "AS_QteSto":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteSto == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QteSto;
                    break;
                case "AS_QteRes":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteRes == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QteRes;
                    break;
                case "AS_QteCom":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteCom == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QteCom;
                    break;
                case "AS_Principal":
                    // AS_Principal is a short? and goes out as SmallInt, matching the short cast
                    // used when reading.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AS_Principal == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_Principal;
                    break;
                case "AS_QteResCM":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteResCM == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QteResCM;
                    break;
                case "AS_QteComCM":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteComCM == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QteComCM;
                    break;
                case "AS_QtePrepa":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QtePrepa == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QtePrepa;
                    break;
                case "DP_NoPrincipal":
                    // DP_NoPrincipal and DP_NoControle are nullable ints, unlike DE_No, so they
                    // take the DBNull branch when empty.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoPrincipal == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DP_NoPrincipal;
                    break;
                case "DP_NoControle":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoControle == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DP_NoControle;
                    break;
                case "AS_QteAControler":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteAControler == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AS_QteAControler;
                    break;
                case "cbCreateur":
                    // cbCreateur uses fixed-length Char, while AR_Ref uses VarChar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime keeps only minute precision, so the seconds of cbModification
                    // are rounded by SQL Server.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;

                default:
                    // Returning null here discards the parameter created above, even though its
                    // name was already set.
                    return null;
            }

            // Only ParameterName, SqlDbType and Value are set; Size, Precision and Scale stay at
            // their defaults.
            return sqlParameter;
        }

    }
}
