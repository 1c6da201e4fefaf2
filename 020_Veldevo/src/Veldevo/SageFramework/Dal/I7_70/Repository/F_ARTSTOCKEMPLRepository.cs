/*
 * Converts between rows of the F_ARTSTOCKEMPL table and F_ARTSTOCKEMPL objects by overriding the
 * table-name, row-reading and parameter-building members of SageRepositoryV1. GetObjectFromDataRow
 * reads a DataRow into a new object, holding IsInitializing true while the columns are assigned.
 * GetSqlParameter produces a typed parameter for one named column. AR_Ref, DE_No and DP_No are
 * handled without null checks on both sides; the other columns map DBNull to null when read and
 * null to DBNull when written.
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
    /// Repository vers la table F_ARTSTOCKEMPL
    /// </summary>
    internal class F_ARTSTOCKEMPLRepository : SageRepositoryV1<F_ARTSTOCKEMPL>
    {
        /// <summary>
        /// Constructeur de classe F_ARTSTOCKEMPLRepository
        /// </summary>
        public F_ARTSTOCKEMPLRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Retourne le nom de la table en fonction de la base où le repository est instancié
        /// </summary>
        public override string GetTableName()
        {
            return "F_ARTSTOCKEMPL";
        }

        /// <summary>
        /// Retourne un F_ARTSTOCKEMPL en fonction d'une ligne
        /// </summary>
        public override F_ARTSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // AR_Ref, DE_No and DP_No are cast without a DBNull check, so a NULL in any of them
            // throws InvalidCastException. The three quantity columns and the cb columns become
            // null on DBNull.
            var temp = new F_ARTSTOCKEMPL()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                DE_No = (int)dataRow["DE_No"],
                DP_No = (int)dataRow["DP_No"],
                AE_QteSto = dataRow["AE_QteSto"] == DBNull.Value ? null : (decimal?)dataRow["AE_QteSto"],
                AE_QtePrepa = dataRow["AE_QtePrepa"] == DBNull.Value ? null : (decimal?)dataRow["AE_QtePrepa"],
                AE_QteAControler = dataRow["AE_QteAControler"] == DBNull.Value ? null : (decimal?)dataRow["AE_QteAControler"],
                cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? (string)null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"]}
;
            // Reset only after every column has been assigned in the initializer.
            temp.IsInitializing = false;
            return temp;
        }

        /// <summary>
        /// Retourne un SqlParameter en fonction d'un nom de colonne et d'un F_ARTSTOCKEMPL
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCKEMPL item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // An unlisted column name reaches default and yields null, so the caller receives no
            // parameter for it.
            switch (fieldName)
            {
                case "AR_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // DE_No and DP_No are non-nullable ints, so they are always sent as values and
                    // never as DBNull.
                    sqlParameter.Value = item.DE_No;
                    break;
                case "DP_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.DP_No;
                    break;
                case "AE_QteSto":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    // Example: AE_QteSto read as DBNull is null here, so the parameter goes out as
                    // DBNull.Value typed Decimal, and SQL Server stores it as NULL.
                    if (item.AE_QteSto == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AE_QteSto;
                    break;
                case "AE_QtePrepa":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_QtePrepa == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AE_QtePrepa;
                    break;
                case "AE_QteAControler":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_QteAControler == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AE_QteAControler;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike AR_Ref, which is VarChar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime keeps only minute precision, so the seconds of cbModification
                    // are rounded away by SQL Server.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;

                default:
                    return null;
            }

            return sqlParameter;
        }

    }
}
