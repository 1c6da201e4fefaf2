/*
 * Converts rows of the F_ARTSTOCKEMPL table into F_ARTSTOCKEMPL objects, and object fields back
 * into typed SQL parameters, for the generic SageRepositoryV1 base. GetTableName supplies the
 * table name, GetObjectFromDataRow reads one DataRow column by column, and GetSqlParameter builds
 * one parameter for a named field. Both mapping methods list the same nine columns, so a column
 * added to one must be added to the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ARTSTOCKEMPLRepository : SageRepositoryV1<F_ARTSTOCKEMPL> 
    {  
        public F_ARTSTOCKEMPLRepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            return "F_ARTSTOCKEMPL";
        }

        /// <summary>
        /// AR_Ref, DE_No and DP_No are cast directly, so a DBNull in any of them throws
        /// InvalidCastException. Every other column turns DBNull into a null property.
        /// IsInitializing stays true while the initializer assigns all columns and is cleared only
        /// after the last one is set.
        /// </summary>
        public override F_ARTSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            var obj = new F_ARTSTOCKEMPL
            { 
                IsInitializing = true,
                AR_Ref = (String)dataRow["AR_Ref"],
                DE_No = (Int32)dataRow["DE_No"],
                DP_No = (Int32)dataRow["DP_No"],
                AE_QteSto = dataRow["AE_QteSto"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AE_QteSto"],
                AE_QtePrepa = dataRow["AE_QtePrepa"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AE_QtePrepa"],
                AE_QteAControler = dataRow["AE_QteAControler"] == DBNull.Value ? (Decimal?) null : (Decimal)dataRow["AE_QteAControler"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime)dataRow["cbModification"]
            };
            obj.IsInitializing = false;

            return obj;
        }

        /// <summary>
        /// The switch compares names case-sensitively, so callers must pass the exact column
        /// spelling. Any other name gives null.
        /// </summary>
        public override SqlParameter GetSqlParameter(String fieldName,F_ARTSTOCKEMPL item)
        {
            // The parameter name is the field name with diacritics removed and "@" in front.
            var parametre = new SqlParameter { ParameterName = String.Format("@{0}",TextHelper.RemoveDiacritics(fieldName)) };

            switch (fieldName)
            {
                case "AR_Ref":
                    parametre.SqlDbType = SqlDbType.VarChar;
                    parametre.Value = item.AR_Ref;
                    break;
                case "DE_No":
                    parametre.SqlDbType = SqlDbType.Int;
                    parametre.Value = item.DE_No;
                    break;
                case "DP_No":
                    parametre.SqlDbType = SqlDbType.Int;
                    parametre.Value = item.DP_No;
                    break;
                case "AE_QteSto":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    // A null nullable value is sent as DBNull.Value, so the column is written as
                    // SQL NULL.
                    if (item.AE_QteSto == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AE_QteSto;
                    break;
                case "AE_QtePrepa":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_QtePrepa == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AE_QtePrepa;
                    break;
                case "AE_QteAControler":
                    parametre.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_QteAControler == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (Decimal)item.AE_QteAControler;
                    break;
                case "cbCreateur":
                    parametre.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (String)item.cbCreateur;
                    break;
                case "cbModification":
                    // SQL Server smalldatetime keeps only whole minutes, so seconds in
                    // cbModification do not survive the write.
                    parametre.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null) parametre.Value = DBNull.Value;
                    else parametre.Value = (DateTime)item.cbModification;
                    break;
                default:
                    return null;
            }

            return parametre;
        }
    }
}
