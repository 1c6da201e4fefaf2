/*
 * Maps rows of the F_ARTSTOCKEMPL table to F_ARTSTOCKEMPL objects and back, as one concrete
 * repository on top of the generic SageRepository base. The base class calls the three overrides.
 * GetTableName names the table, GetObjectFromDataRow builds an object from a fetched DataRow, and
 * GetSqlParameter turns one named field of an object into a typed SqlParameter. Columns read with
 * a plain cast must hold a value, while the nullable columns convert between DBNull and C# null in
 * both directions.
 */
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class F_ARTSTOCKEMPLRepository : SageFramework2.Dal.Repositories.SageRepository<F_ARTSTOCKEMPL>
    {
        
        public F_ARTSTOCKEMPLRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "F_ARTSTOCKEMPL";
        }

        /// <summary>
        /// Builds the object one column at a time by indexing the DataRow by column name, so the
        /// row must contain every column listed here or the indexer throws.
        /// </summary>
        protected override F_ARTSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            var retval = new F_ARTSTOCKEMPL();
            // The flag stays true while the properties are filled from the row and is cleared only
            // after the last assignment.
            retval.IsInitializing = true;
            // These three columns are cast directly, so a DBNull in any of them throws
            // InvalidCastException instead of giving a default.
            retval.AR_Ref = (string)dataRow["AR_Ref"];
            retval.DE_No = (int)dataRow["DE_No"];
            retval.DP_No = (int)dataRow["DP_No"];
            
            // DBNull becomes null; otherwise the boxed value is unboxed, which works only if the
            // column really comes back as decimal.
            retval.AE_QteSto = (decimal?)(dataRow["AE_QteSto"]==DBNull.Value? (decimal?) null : dataRow["AE_QteSto"]);
            retval.AE_QtePrepa = (decimal?)(dataRow["AE_QtePrepa"]==DBNull.Value? (decimal?) null : dataRow["AE_QtePrepa"]);
            retval.AE_QteAControler = (decimal?)(dataRow["AE_QteAControler"]==DBNull.Value? (decimal?) null : dataRow["AE_QteAControler"]);
            retval.cbCreateur = (string)(dataRow["cbCreateur"]==DBNull.Value? (string) null : dataRow["cbCreateur"]);
            retval.cbModification = (DateTime?)(dataRow["cbModification"]==DBNull.Value? (DateTime?) null : dataRow["cbModification"]);
            
            retval.IsInitializing = false;
            return retval;
        }

        /// <summary>
        /// Returns a parameter for a single field, typed to match the column, or null when the
        /// field name is not one of the eight handled here.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCKEMPL item)
        {
            var retval = new SqlParameter();
            // The name is "@" followed by the field name after it passes through
            // TextHelper.RemoveDiacritics.
            retval.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                case "AR_Ref":
                    retval.SqlDbType = SqlDbType.VarChar;
                    retval.Value = item.AR_Ref;
                    break;
                case "DE_No":
                    retval.SqlDbType = SqlDbType.Int;
                    retval.Value = item.DE_No;
                    break;
                case "DP_No":
                    retval.SqlDbType = SqlDbType.Int;
                    retval.Value = item.DP_No;
                    break;
                case "AE_QteSto":
                    retval.SqlDbType = SqlDbType.Decimal;
                    // A C# null is turned into DBNull.Value because SqlClient does not send a null
                    // Value as SQL NULL.
                    if (!item.AE_QteSto.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AE_QteSto;

                    }

                    break;
                case "AE_QtePrepa":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AE_QtePrepa.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AE_QtePrepa;

                    }

                    break;
                case "AE_QteAControler":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AE_QteAControler.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AE_QteAControler;

                    }

                    break;
                case "cbCreateur":
                    retval.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.cbCreateur;

                    }

                    break;
                case "cbModification":
                    // SmallDateTime only accepts dates from 1900-01-01 to 2079-06-06 and stores
                    // whole minutes, so values outside that range are rejected when the command
                    // runs.
                    retval.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.cbModification;

                    }

                    break;
                // An unknown field name returns null instead of throwing, so callers must check
                // the result.
                default:
                    return null;
            }

            return retval;
        }
    }
}
