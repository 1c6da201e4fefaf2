/*
 * Converts between rows of the F_ARTSTOCK table and F_ARTSTOCK objects in both directions.
 * GetObjectFromDataRow reads 18 columns into one object, unboxing each nullable column only after
 * testing it for DBNull. GetSqlParameter goes the other way: for the same 18 field names it builds
 * a typed SqlParameter whose name comes from the field name, and it writes DBNull.Value where a
 * property is null. Both methods use the same column names and CLR types, so a column added to one
 * has to be added to the other for reads and writes to stay symmetric.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Unlike F_ARTSTOCKEMPLRepository, only AR_Ref and DE_No are read as required values here, and
    /// DP_NoPrincipal and DP_NoControle are nullable ints.
    /// </summary>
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
        /// Every listed column must exist in the row, or the indexer throws ArgumentException.
        /// AR_Ref and DE_No must be non-null, because their direct casts throw InvalidCastException
        /// on DBNull. AS_Principal and AS_Mouvemente are unboxed as short?, so those columns must
        /// arrive as Int16. A value boxed as int throws InvalidCastException even when it would fit
        /// in a short.
        /// </summary>
        public override F_ARTSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            // Setting IsInitializing first in the initializer means it is already true when the
            // remaining properties are assigned, since object initializers run in the order they
            // are written.
            var item = new F_ARTSTOCK
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                DE_No = (int)dataRow["DE_No"],
                AS_QteMini = dataRow["AS_QteMini"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QteMini"],
                AS_QteMaxi = dataRow["AS_QteMaxi"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QteMaxi"],
                AS_MontSto = dataRow["AS_MontSto"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_MontSto"],
                AS_QteSto = dataRow["AS_QteSto"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QteSto"],
                AS_QteRes = dataRow["AS_QteRes"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QteRes"],
                AS_QteCom = dataRow["AS_QteCom"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QteCom"],
                AS_Principal = dataRow["AS_Principal"] == System.DBNull.Value ? null : (short?)dataRow["AS_Principal"],
                AS_QteResCM = dataRow["AS_QteResCM"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QteResCM"],
                AS_QteComCM = dataRow["AS_QteComCM"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QteComCM"],
                AS_QtePrepa = dataRow["AS_QtePrepa"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QtePrepa"],
                DP_NoPrincipal = dataRow["DP_NoPrincipal"] == System.DBNull.Value ? null : (int?)dataRow["DP_NoPrincipal"],
                DP_NoControle = dataRow["DP_NoControle"] == System.DBNull.Value ? null : (int?)dataRow["DP_NoControle"],
                AS_QteAControler = dataRow["AS_QteAControler"] == System.DBNull.Value ? null : (decimal?)dataRow["AS_QteAControler"],
                AS_Mouvemente = dataRow["AS_Mouvemente"] == System.DBNull.Value ? null : (short?)dataRow["AS_Mouvemente"],
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"],
            };
            // The flag is cleared only after every column has been copied, so assignments made
            // after construction happen with it off.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Handles the same 18 field names that GetObjectFromDataRow reads. Any other name,
        /// including one that differs only in case, returns null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCK item)
        {
            // A fresh parameter is built on each call, so parameters returned for different fields
            // or items are never the same instance.
            var sqlParameter = new SqlParameter();
            // Diacritics are stripped only from the parameter name, so "AS_QteMini" gives
            // "@AS_QteMini", while the case labels compare against the raw fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                
                // AR_Ref is assigned without a DBNull substitution, so a null reference leaves
                // Value null. DE_No is a non-nullable int and always has a value.
                case "AR_Ref" :
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "DE_No" :
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.DE_No;
                    break;
                // Each nullable field below follows one pattern: null maps to DBNull.Value, and
                // otherwise the underlying value is boxed. For example, AS_QteMini = 5.5m gives
                // Value 5.5m with SqlDbType.Decimal.
                case "AS_QteMini" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteMini == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QteMini;
                    break;
                case "AS_QteMaxi" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteMaxi == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QteMaxi;
                    break;
                case "AS_MontSto" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_MontSto == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_MontSto;
                    break;
                case "AS_QteSto" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteSto == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QteSto;
                    break;
                case "AS_QteRes" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteRes == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QteRes;
                    break;
                case "AS_QteCom" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteCom == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QteCom;
                    break;
                // SmallInt matches the short? that GetObjectFromDataRow unboxes for this column,
                // and the same holds for AS_Mouvemente.
                case "AS_Principal" :
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AS_Principal == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_Principal;
                    break;
                case "AS_QteResCM" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteResCM == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QteResCM;
                    break;
                case "AS_QteComCM" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteComCM == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QteComCM;
                    break;
                case "AS_QtePrepa" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QtePrepa == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QtePrepa;
                    break;
                // DP_NoPrincipal and DP_NoControle are nullable here, so they take the DBNull
                // path, unlike DE_No above.
                case "DP_NoPrincipal" :
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoPrincipal == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.DP_NoPrincipal;
                    break;
                case "DP_NoControle" :
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoControle == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.DP_NoControle;
                    break;
                case "AS_QteAControler" :
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AS_QteAControler == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_QteAControler;
                    break;
                case "AS_Mouvemente" :
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AS_Mouvemente == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.AS_Mouvemente;
                    break;
                // Char is fixed-length, unlike the VarChar used for AR_Ref.
                case "cbCreateur" :
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.cbCreateur;
                    break;
                // SmallDateTime is narrower in range and coarser than DateTime, and an
                // out-of-range value fails when the command runs.
                case "cbModification" :
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else 
                        sqlParameter.Value = item.cbModification;
                    break;

                // Returning null here skips the shared return below, so an unmatched name never
                // yields a half-built parameter.
                default:
                    return null;
            }

            // Direction is never set, so the parameter keeps the ADO.NET default of Input.
            return sqlParameter;
        }
    }

}
