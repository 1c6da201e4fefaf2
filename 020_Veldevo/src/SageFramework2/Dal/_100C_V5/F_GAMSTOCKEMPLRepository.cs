/*
 * Converts rows of the F_GAMSTOCKEMPL table into F_GAMSTOCKEMPL entities, and entity fields back
 * into typed SQL parameters, for the generic SageRepository base. Reading goes through
 * GetObjectFromDataRow, which builds one entity per DataRow, column by column. Writing goes
 * through GetSqlParameter, which takes one column name per call and returns a parameter holding
 * that field's value and SQL type. Both methods list the same twelve column names, so a column
 * added to the table needs a line in each.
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
    internal class F_GAMSTOCKEMPLRepository : SageRepository<F_GAMSTOCKEMPL>
    {
        /// <summary>
        /// The context is only passed to the base class; this repository keeps no state of its own.
        /// </summary>
        public F_GAMSTOCKEMPLRepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_GAMSTOCKEMPL";
        }

        /// <summary>
        /// Every listed column must exist in the row, or the DataRow indexer throws
        /// ArgumentException, so the row must come from a query that selects all twelve columns.
        /// </summary>
        protected override F_GAMSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned first in the initializer, so it is already true while
            // each later property setter runs; it is cleared only after the last column is copied.
            // AR_Ref, DE_No and DP_No are cast with no DBNull check, so a NULL in any of them
            // throws InvalidCastException, while the other columns become null. Each cast is an
            // unboxing, so the stored value must be exactly Int32, Decimal, DateTime or Guid; a
            // bigint value in AG_No1, for example, would fail.
            var item = new F_GAMSTOCKEMPL {IsInitializing = true, 
                AR_Ref = (System.String)dataRow["AR_Ref"], 
                AG_No1 = dataRow["AG_No1"] == DBNull.Value ? null : (System.Int32?)dataRow["AG_No1"], 
                AG_No2 = dataRow["AG_No2"] == DBNull.Value ? null : (System.Int32?)dataRow["AG_No2"], 
                DE_No = (System.Int32)dataRow["DE_No"], 
                DP_No = (System.Int32)dataRow["DP_No"], 
                GE_QteSto = dataRow["GE_QteSto"] == DBNull.Value ? null : (System.Decimal?)dataRow["GE_QteSto"], 
                GE_QtePrepa = dataRow["GE_QtePrepa"] == DBNull.Value ? null : (System.Decimal?)dataRow["GE_QtePrepa"], 
                GE_QteAControler = dataRow["GE_QteAControler"] == DBNull.Value ? null : (System.Decimal?)dataRow["GE_QteAControler"], 
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (System.String)dataRow["cbCreateur"], 
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"], 
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbCreation"], 
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? null : (System.Guid?)dataRow["cbCreationUser"]
};
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Matching is exact and case-sensitive against the twelve column names, so "ar_ref" or an
        /// unknown column reaches the default branch and yields null instead of a parameter.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCKEMPL item)
        {
            var returnValue = new SqlParameter();
            // The name is set before the switch, so an unrecognised field still creates a
            // parameter that is then discarded.
            returnValue.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                case "AR_Ref":
                    returnValue.SqlDbType = SqlDbType.VarChar;
                    returnValue.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    returnValue.SqlDbType = SqlDbType.Int;
                    // An empty nullable field is sent as DBNull.Value, because SqlClient treats a
                    // parameter whose Value is null as not supplied rather than as SQL NULL.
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
                    returnValue.SqlDbType = SqlDbType.Int;
                    returnValue.Value = item.DE_No;
                    break;
                case "DP_No":
                    returnValue.SqlDbType = SqlDbType.Int;
                    returnValue.Value = item.DP_No;
                    break;
                case "GE_QteSto":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GE_QteSto == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GE_QteSto;
                    break;
                case "GE_QtePrepa":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GE_QtePrepa == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GE_QtePrepa;
                    break;
                case "GE_QteAControler":
                    returnValue.SqlDbType = SqlDbType.Decimal;
                    if (item.GE_QteAControler == null)
                        returnValue.Value = DBNull.Value;
                    else
                        returnValue.Value = item.GE_QteAControler;
                    break;
                case "cbCreateur":
                    // cbCreateur is typed as fixed-length Char, while AR_Ref uses VarChar.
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
                // Callers must handle this null result for any name outside the list.
                default:
                    return null;
            }

            return returnValue;
        }
    }
}
