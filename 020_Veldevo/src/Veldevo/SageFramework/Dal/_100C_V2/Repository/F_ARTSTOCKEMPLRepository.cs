/*
 * Maps rows of the F_ARTSTOCKEMPL table to F_ARTSTOCKEMPL objects, and maps single fields of such
 * an object back to typed SQL parameters. The class works by overriding three members of
 * SageRepositoryV1: the table name, a row-to-object reader and a per-field parameter builder.
 * Nullable columns go through DBNull in both directions, while AR_Ref, DE_No and DP_No are read
 * and written as required values.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// The constructor only forwards the context to the base class, and the class keeps no state of
    /// its own.
    /// </summary>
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
        /// Reads a row that must contain every column named below, since a missing column makes the
        /// DataRow indexer throw ArgumentException. AR_Ref, DE_No and DP_No are cast directly, so a
        /// DBNull there throws InvalidCastException. The other columns are tested for DBNull first
        /// because unboxing DBNull to a nullable type also throws.
        /// </summary>
        public override F_ARTSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new F_ARTSTOCKEMPL
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                DE_No = (int)dataRow["DE_No"],
                DP_No = (int)dataRow["DP_No"],
                AE_QteSto = dataRow["AE_QteSto"] == System.DBNull.Value ? null : (decimal?)dataRow["AE_QteSto"],
                AE_QtePrepa = dataRow["AE_QtePrepa"] == System.DBNull.Value ? null : (decimal?)dataRow["AE_QtePrepa"],
                AE_QteAControler = dataRow["AE_QteAControler"] == System.DBNull.Value ? null : (decimal?)dataRow["AE_QteAControler"],
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"],
            };
            // IsInitializing is true only while the initializer assigns the properties, and it is
            // cleared before the object is returned, so any later assignment runs with the flag
            // off.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns one parameter for the given field, or null when fieldName matches no case. The
        /// match is exact and case-sensitive, so "ar_ref" yields null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCKEMPL item)
        {
            var sqlParameter = new SqlParameter();
            // The name is "@" plus the field name stripped of diacritics, so "AE_QteSto" gives
            // "@AE_QteSto". The switch below still tests the unstripped fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                
                case "AR_Ref" :
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "DE_No" :
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.DE_No;
                    break;
                case "DP_No" :
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.DP_No;
                    break;
                case "AE_QteSto" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    // A null value becomes DBNull.Value so that SQL NULL is sent, because ADO.NET
                    // treats a parameter whose Value is null as not supplied.
                    if (item.AE_QteSto == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AE_QteSto;
                    break;
                case "AE_QtePrepa" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_QtePrepa == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AE_QtePrepa;
                    break;
                case "AE_QteAControler" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_QteAControler == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AE_QteAControler;
                    break;
                case "cbCreateur" :
                    // Char is a fixed-length type, unlike the VarChar used for AR_Ref.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification" :
                    // SmallDateTime has a narrower range and coarser precision than DateTime, and
                    // a value outside its range fails when the command runs.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.cbModification;
                    break;

                // An unknown field name gives null instead of an exception, so the caller gets a
                // null to check.
                default:
                    return null;
            }

            return sqlParameter;
        }
    }

}
