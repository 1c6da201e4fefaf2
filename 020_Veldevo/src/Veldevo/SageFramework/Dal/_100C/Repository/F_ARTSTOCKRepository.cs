/*
 * Converts rows of the F_ARTSTOCK table into F_ARTSTOCK objects, and object fields back into typed
 * SQL parameters, for the generic SageRepositoryV1 base. GetTableName supplies the table name.
 * GetObjectFromDataRow reads one DataRow into an object, and GetSqlParameter builds one parameter
 * for a single named field. The two mapping methods list the same nineteen columns, and the CLR
 * type in each cast must agree with the SqlDbType chosen for that column. For example,
 * AS_Principal is read as Int16 and written as SmallInt, and DP_NoPrincipal is read as Int32 and
 * written as Int. Any column added to one method has to be added to the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ARTSTOCKRepository : SageRepositoryV1<F_ARTSTOCK> 
    {  
        public F_ARTSTOCKRepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            return "F_ARTSTOCK";
        }

        /// <summary>
        /// AR_Ref and DE_No are cast without a DBNull check, so a NULL in either throws
        /// InvalidCastException. The other seventeen columns map DBNull to a null property. Each
        /// cast must match the column's stored type exactly, because unboxing a boxed short as
        /// Int32, or the reverse, also throws InvalidCastException.
        /// </summary>
        public override F_ARTSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            var obj = new F_ARTSTOCK
            { 
                IsInitializing = true,
                AR_Ref = (String)dataRow["AR_Ref"],
                DE_No = (Int32)dataRow["DE_No"],
                AS_QteMini = dataRow["AS_QteMini"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QteMini"],
                AS_QteMaxi = dataRow["AS_QteMaxi"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QteMaxi"],
                AS_MontSto = dataRow["AS_MontSto"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_MontSto"],
                AS_QteSto = dataRow["AS_QteSto"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QteSto"],
                AS_QteRes = dataRow["AS_QteRes"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QteRes"],
                AS_QteCom = dataRow["AS_QteCom"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QteCom"],
                AS_Principal = dataRow["AS_Principal"] == DBNull.Value ? (Int16?) null : (Int16)dataRow["AS_Principal"],
                AS_QteResCM = dataRow["AS_QteResCM"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QteResCM"],
                AS_QteComCM = dataRow["AS_QteComCM"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QteComCM"],
                AS_QtePrepa = dataRow["AS_QtePrepa"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QtePrepa"],
                DP_NoPrincipal = dataRow["DP_NoPrincipal"] == DBNull.Value ? (Int32?) null : (Int32)dataRow["DP_NoPrincipal"],
                DP_NoControle = dataRow["DP_NoControle"] == DBNull.Value ? (Int32?) null : (Int32)dataRow["DP_NoControle"],
                AS_QteAControler = dataRow["AS_QteAControler"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AS_QteAControler"],
                AS_Mouvemente = dataRow["AS_Mouvemente"] == DBNull.Value ? (Int16?) null : (Int16)dataRow["AS_Mouvemente"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime)dataRow["cbModification"]
            };
            // IsInitializing is cleared only here, after the initializer has assigned every column
            // while the flag was true.
            obj.IsInitializing = false;

            return obj;
        }

        /// <summary>
        /// Returns null for any field name not in the switch. The string switch compares names
        /// case-sensitively, so "as_qtesto" would not match "AS_QteSto". The parameter is created
        /// before the switch, so an unknown name still builds a SqlParameter and then discards it.
        /// </summary>
        public override SqlParameter GetSqlParameter(String fieldName,F_ARTSTOCK item)
        {
            // The parameter name is the field name with diacritics removed and "@" in front, so it
            // must match the placeholder in the SQL text that uses it.
            var parametre = new SqlParameter { ParameterName = String.Format("@{0}",TextHelper.RemoveDiacritics(fieldName)) };

            switch (fieldName)
            {
                // AR_Ref and DE_No are assigned with no null branch, which matches their required
                // reads in GetObjectFromDataRow.
                case "AR_Ref":
                    parametre.SqlDbType = SqlDbType.VarChar;
                    parametre.Value = item.AR_Ref;
                    break;
                case "DE_No":
                    parametre.SqlDbType = SqlDbType.Int;
                    parametre.Value = item.DE_No;
                    break;
                case "AS_QteMini":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    // Each nullable column follows the same pattern. A null value is sent as
                    // DBNull.Value, so the column is written as SQL NULL. Otherwise the explicit
                    // cast unwraps the nullable before it is boxed.
                    if (item.AS_QteMini == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QteMini;
                    break;
                case "AS_QteMaxi":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteMaxi == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QteMaxi;
                    break;
                case "AS_MontSto":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_MontSto == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_MontSto;
                    break;
                case "AS_QteSto":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteSto == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QteSto;
                    break;
                case "AS_QteRes":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteRes == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QteRes;
                    break;
                case "AS_QteCom":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteCom == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QteCom;
                    break;
                // AS_Principal and AS_Mouvemente are Int16, so they use SmallInt and stay within
                // its 16-bit range.
                case "AS_Principal":
                    parametre.SqlDbType = SqlDbType.SmallInt;
                    if (item.AS_Principal == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Int16)item.AS_Principal;
                    break;
                case "AS_QteResCM":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteResCM == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QteResCM;
                    break;
                case "AS_QteComCM":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteComCM == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QteComCM;
                    break;
                case "AS_QtePrepa":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QtePrepa == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QtePrepa;
                    break;
                // DP_NoPrincipal and DP_NoControle are nullable Int32, unlike DP_No in
                // F_ARTSTOCKEMPL, so here they carry a null branch.
                case "DP_NoPrincipal":
                    parametre.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoPrincipal == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Int32)item.DP_NoPrincipal;
                    break;
                case "DP_NoControle":
                    parametre.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoControle == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Int32)item.DP_NoControle;
                    break;
                case "AS_QteAControler":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteAControler == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AS_QteAControler;
                    break;
                case "AS_Mouvemente":
                    parametre.SqlDbType = SqlDbType.SmallInt;
                    if (item.AS_Mouvemente == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Int16)item.AS_Mouvemente;
                    break;
                case "cbCreateur":
                    // cbCreateur uses fixed-length Char, while AR_Ref uses VarChar.
                    parametre.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (String)item.cbCreateur;
                    break;
                case "cbModification":
                    // SQL Server smalldatetime stores whole minutes only. A DateTime outside its
                    // range fails when the command runs, not here.
                    parametre.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (DateTime)item.cbModification;
                    break;
                // Returning null instead of throwing leaves the caller to detect an unmapped field
                // name.
                default:
                    return null;
            }

            return parametre;
        }
    }
}
