/*
 * Converts between rows of the F_ARTSTOCKEMPL table and F_ARTSTOCKEMPL objects for a generic base
 * repository built on an ISageContext. Reading goes through GetObjectFromDataRow, which copies
 * each column of a DataRow into a new object and turns DBNull into null for the optional columns.
 * Writing goes through GetSqlParameter, which builds one typed SqlParameter for a named field.
 * Both methods list the same ten columns, so a column added to the table needs a line in each.
 */
using SageFramework2.Dal.Repositories;
using System;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{
    internal class F_ARTSTOCKEMPLRepository : SageRepository<F_ARTSTOCKEMPL>
    {
        public F_ARTSTOCKEMPLRepository(ISageContext context) 
        : base(context)
        {
        }

        /// <summary>
        /// The table name the base class works against; it must match the columns read and written
        /// below.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ARTSTOCKEMPL";
        }

		/// <summary>
		/// Every column read here must exist in the row's table, or the indexer throws. AR_Ref,
		/// DE_No and DP_No are cast without a DBNull check, so a null in any of them throws
		/// InvalidCastException. The other casts unbox, so each column's runtime type must match
		/// exactly, for example decimal for AE_QteSto.
		/// </summary>
		protected override F_ARTSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
		{
			F_ARTSTOCKEMPL result = new F_ARTSTOCKEMPL() { IsInitializing = true
				, AR_Ref = (String)dataRow["AR_Ref"]
				, DE_No = (Int32)dataRow["DE_No"]
				, DP_No = (Int32)dataRow["DP_No"]
				, AE_QteSto = (decimal?)((dataRow["AE_QteSto"] != DBNull.Value) ? dataRow["AE_QteSto"] : null)
				, AE_QtePrepa = (decimal?)((dataRow["AE_QtePrepa"] != DBNull.Value) ? dataRow["AE_QtePrepa"] : null)
				, AE_QteAControler = (decimal?)((dataRow["AE_QteAControler"] != DBNull.Value) ? dataRow["AE_QteAControler"] : null)
				, cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null
				, cbModification = (DateTime?)((dataRow["cbModification"] != DBNull.Value) ? dataRow["cbModification"] : null)
				, cbCreation = (DateTime?)((dataRow["cbCreation"] != DBNull.Value) ? dataRow["cbCreation"] : null)
				, cbCreationUser = (Guid?)((dataRow["cbCreationUser"] != DBNull.Value) ? dataRow["cbCreationUser"] : null)
			};

            // All the setters above ran while IsInitializing was true; it is cleared only after
            // every column is in place.
            result.IsInitializing = false;

			return result;
		}

		/// <summary>
		/// Matching on fieldName is exact and case-sensitive, so "ar_ref" falls to the default case
		/// and yields null rather than a parameter.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCKEMPL item)
		{
			SqlParameter parameter = new SqlParameter();
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

			switch (fieldName)
			{
                
				case "AR_Ref":
					// Required fields take the value directly with no DBNull step, just as the
					// reader treats them as never null.
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.AR_Ref;
					break;
                
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.DE_No;
					break;
                
				case "DP_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.DP_No;
					break;
                
				case "AE_QteSto":
					parameter.SqlDbType = SqlDbType.Decimal;
					// A null property becomes DBNull.Value, because a parameter whose Value is
					// null is sent with no value instead of as SQL NULL; every nullable field
					// below repeats this pattern.
					if (item.AE_QteSto == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AE_QteSto; }
					break;
                
				case "AE_QtePrepa":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AE_QtePrepa == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AE_QtePrepa; }
					break;
                
				case "AE_QteAControler":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AE_QteAControler == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AE_QteAControler; }
					break;
                
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char, unlike the VarChar of AR_Ref; no
					// Size is set, so SqlClient infers it from the string.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.cbCreateur; }
					break;
                
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.cbModification; }
					break;
                
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.cbCreation; }
					break;
                
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.cbCreationUser; }
					break;
                
				default:
					return null;
			}

			return parameter;
		}
    }
}
