/*
 * Maps rows of F_GAMSTOCKEMPL to F_GAMSTOCKEMPL objects and back for the base repository
 * SageRepositoryV1. GetObjectFromDataRow reads 10 columns. Three of them, AR_Ref, DE_No and DP_No,
 * are read without a DBNull test; the others become C# null when the database holds NULL.
 * GetSqlParameter turns one named field of an object into a typed SqlParameter, with DBNull
 * standing in for null.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Has no state of its own beyond what SageRepositoryV1 holds.
    /// </summary>
    internal class F_GAMSTOCKEMPLRepository : SageRepositoryV1<F_GAMSTOCKEMPL>
    {
        public F_GAMSTOCKEMPLRepository(ISageContext context)
            : base(context)
        {
        }

        public override string GetTableName()
        {
            // A fixed literal with no schema prefix.
            return "F_GAMSTOCKEMPL";
        }

        /// <summary>
        /// Every listed column must be present in the DataRow's table, or the string indexer throws
        /// ArgumentException. A NULL in AR_Ref, DE_No or DP_No throws InvalidCastException, because
        /// those values are cast directly.
        /// </summary>
        public override F_GAMSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set first, so it is true while the remaining properties are
            // assigned.
            var result = new F_GAMSTOCKEMPL()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],

                AG_No1 = (dataRow["AG_No1"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["AG_No1"],
                AG_No2 = (dataRow["AG_No2"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["AG_No2"],
                DE_No = (int)dataRow["DE_No"],
                DP_No = (int)dataRow["DP_No"],
                GE_QteSto = (dataRow["GE_QteSto"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GE_QteSto"],
                GE_QtePrepa = (dataRow["GE_QtePrepa"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GE_QtePrepa"],
                GE_QteAControler = (dataRow["GE_QteAControler"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GE_QteAControler"],
                cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value) ? null : (string)dataRow["cbCreateur"],
                cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"],
            };
            // The flag is cleared only once all 10 columns have been copied.
            result.IsInitializing = false;
            return result;
        }

        /// <summary>
        /// Example: "DP_No" with item.DP_No = 3 gives an Int parameter holding 3. "GE_QteSto" with
        /// a null quantity gives a Decimal parameter holding DBNull.Value. An unlisted or
        /// differently cased name returns null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCKEMPL item)
        {
            var result = new SqlParameter();
            // Only the parameter name passes through RemoveDiacritics; the switch matches the raw
            // fieldName.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                // No null branch for the key fields AR_Ref, DE_No and DP_No: their values are
                // passed on exactly as they are.
                case "AR_Ref":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (object)item.AR_Ref;
                    break;
                case "AG_No1":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.AG_No1.HasValue)
                    {
                        // DBNull.Value makes ADO.NET send SQL NULL, whereas a null Value would
                        // count as not supplied.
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
                    result.Value = (object)item.DE_No;
                    break;
                case "DP_No":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    result.Value = (object)item.DP_No;
                    break;
                case "GE_QteSto":
                    // The three GE_ quantities are the Decimal fields of this table.
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GE_QteSto.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GE_QteSto;
                    }
                    break;
                case "GE_QtePrepa":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GE_QtePrepa.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GE_QtePrepa;
                    }
                    break;
                case "GE_QteAControler":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.GE_QteAControler.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.GE_QteAControler;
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
                    // SmallDateTime keeps only minutes and covers a narrower range than .NET
                    // DateTime.
                    result.SqlDbType = System.Data.SqlDbType.SmallDateTime;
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
                    // Callers get null rather than an exception for a field this table does not
                    // have.
                    return null;
            }
            return result;
        }

    }
}
