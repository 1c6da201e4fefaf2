/*
 * Converts rows of the F_GAMSTOCK table into F_GAMSTOCK entities, and entity fields back into
 * typed SQL parameters, for the generic SageRepository base. GetObjectFromDataRow reads all twenty
 * columns of one DataRow into a new entity. GetSqlParameter takes one column name per call and
 * returns a parameter carrying that field's value and SQL type, or null for a name it does not
 * know. The two methods share the same column list, so adding or renaming a column means editing
 * both. The mapping follows the same pattern as the F_GAMSTOCKEMPL repository, with extra quantity
 * and depot columns.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{
    internal class F_GAMSTOCKRepository : SageRepository<F_GAMSTOCK>
    {
        /// <summary>
        /// Only the context is passed to the base class; no other state is held here.
        /// </summary>
        public F_GAMSTOCKRepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_GAMSTOCK";
        }

        /// <summary>
        /// All twenty column names are read by name, so the source query must select each of them;
        /// a missing column makes the DataRow indexer throw ArgumentException.
        /// </summary>
        protected override F_GAMSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            // Because IsInitializing comes first in the initializer, every following property is
            // assigned while the flag is true. Only AR_Ref and DE_No are cast directly; a NULL in
            // either throws InvalidCastException. Every other column maps DBNull to null. The
            // casts unbox, so each stored value must match exactly: the GS_ quantity and amount
            // columns must hold Decimal, and DP_NoPrincipal and DP_NoControle must hold Int32.
            var item = new F_GAMSTOCK {IsInitializing = true, 
                AR_Ref = (System.String)dataRow["AR_Ref"], 
                AG_No1 = dataRow["AG_No1"] == DBNull.Value ? null : (System.Int32?)dataRow["AG_No1"], 
                AG_No2 = dataRow["AG_No2"] == DBNull.Value ? null : (System.Int32?)dataRow["AG_No2"], 
                DE_No = (System.Int32)dataRow["DE_No"], 
                GS_MontSto = dataRow["GS_MontSto"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_MontSto"], 
                GS_QteSto = dataRow["GS_QteSto"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QteSto"], 
                GS_QteRes = dataRow["GS_QteRes"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QteRes"], 
                GS_QteCom = dataRow["GS_QteCom"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QteCom"], 
                GS_QteResCM = dataRow["GS_QteResCM"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QteResCM"], 
                GS_QteComCM = dataRow["GS_QteComCM"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QteComCM"], 
                GS_QteMini = dataRow["GS_QteMini"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QteMini"], 
                GS_QteMaxi = dataRow["GS_QteMaxi"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QteMaxi"], 
                GS_QtePrepa = dataRow["GS_QtePrepa"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QtePrepa"], 
                DP_NoPrincipal = dataRow["DP_NoPrincipal"] == DBNull.Value ? null : (System.Int32?)dataRow["DP_NoPrincipal"], 
                DP_NoControle = dataRow["DP_NoControle"] == DBNull.Value ? null : (System.Int32?)dataRow["DP_NoControle"], 
                GS_QteAControler = dataRow["GS_QteAControler"] == DBNull.Value ? null : (System.Decimal?)dataRow["GS_QteAControler"], 
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (System.String)dataRow["cbCreateur"], 
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"], 
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbCreation"], 
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? null : (System.Guid?)dataRow["cbCreationUser"]
};
            // The flag is cleared only once the whole entity is populated, so a partly loaded
            // entity is never returned with the flag off.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns one parameter for fieldName, typed by column: Int for AG_, DE_ and DP_ numbers,
        /// Decimal for the GS_ figures, Char, DateTime and UniqueIdentifier for the cb columns, and
        /// VarChar for AR_Ref.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCK item)
        {
            var returnValue = new SqlParameter();
            // The parameter name is built before the switch, so it exists even when the switch
            // later returns null.
            returnValue.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // The comparison is an exact, case-sensitive string match; "gs_qtesto" would not match
            // "GS_QteSto".
            switch (fieldName)
            {
                case "AR_Ref":
                    returnValue.SqlDbType = SqlDbType.VarChar;
                    returnValue.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    returnValue.SqlDbType = SqlDbType.Int;
                    // An empty nullable field becomes DBNull.Value, because a null Value would
                    // make SqlClient treat the parameter as missing rather than as SQL NULL.
                    if (item.AG_No1 == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.AG_No1;
                    break;
                case "AG_No2":
                    returnValue.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.AG_No2;
                    break;
                case "DE_No":
                    // DE_No is non-nullable on the entity, so its value is always sent, with no
                    // DBNull branch.
                    returnValue.SqlDbType = SqlDbType.Int;
                    returnValue.Value = item.DE_No;
                    break;
                case "GS_MontSto":
                    // Only SqlDbType is set for the decimal columns; this method assigns no Size,
                    // Precision or Scale.
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_MontSto == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_MontSto;
                    break;
                case "GS_QteSto":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteSto == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QteSto;
                    break;
                case "GS_QteRes":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteRes == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QteRes;
                    break;
                case "GS_QteCom":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteCom == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QteCom;
                    break;
                case "GS_QteResCM":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteResCM == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QteResCM;
                    break;
                case "GS_QteComCM":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteComCM == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QteComCM;
                    break;
                case "GS_QteMini":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteMini == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QteMini;
                    break;
                case "GS_QteMaxi":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteMaxi == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QteMaxi;
                    break;
                case "GS_QtePrepa":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QtePrepa == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QtePrepa;
                    break;
                case "DP_NoPrincipal":
                    // DP_NoPrincipal and DP_NoControle are nullable here, while the DP_No column
                    // of the F_GAMSTOCKEMPL repository is a required Int32.
                    returnValue.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoPrincipal == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.DP_NoPrincipal;
                    break;
                case "DP_NoControle":
                    returnValue.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoControle == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.DP_NoControle;
                    break;
                case "GS_QteAControler":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GS_QteAControler == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GS_QteAControler;
                    break;
                case "cbCreateur":
                    returnValue.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    returnValue.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.cbModification;
                    break;
                case "cbCreation":
                    returnValue.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    returnValue.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.cbCreationUser;
                    break;
                default:
                    // Any column name outside the twenty handled above gives null, which callers
                    // must check before using the parameter.
                    return null;
            }

            return returnValue;
        }
    }
}
