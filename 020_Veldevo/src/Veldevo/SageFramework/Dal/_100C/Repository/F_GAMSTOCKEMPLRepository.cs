/*
 * Reads and writes F_GAMSTOCKEMPL rows for a SageRepositoryV1 repository. GetObjectFromDataRow
 * copies ten columns into a new object. GetSqlParameter produces a typed parameter for any one of
 * those ten fields. Three columns are required in both directions: the article reference and the
 * two integer numbers DE_No and DP_No, which are read and written without DBNull handling. The
 * other seven columns map NULL to null and back.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
namespace Veldevo.SageFramework.Dal._100C.Repository
{
	internal class F_GAMSTOCKEMPLRepository : SageRepositoryV1<F_GAMSTOCKEMPL>
	{
		public F_GAMSTOCKEMPLRepository(ISageContext context)
			: base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_GAMSTOCKEMPL";
		}

		/// <summary>
		/// Every column is looked up by name, so a row without one of the ten columns throws.
		/// </summary>
		public override F_GAMSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
		{
			F_GAMSTOCKEMPL obj = new F_GAMSTOCKEMPL();
			obj.IsInitializing = true;
			// The reference, DE_No and DP_No are cast directly, so a NULL in any of them throws
			// InvalidCastException.
			obj.AR_Ref = (string)dataRow["AR_Ref"];
			// The two AG numbers are optional ints; a boxed int unboxes, while DBNull becomes
			// null.
			obj.AG_No1 = ((dataRow["AG_No1"] != DBNull.Value) ? new int?((int)dataRow["AG_No1"]) : ((int?)null));
			obj.AG_No2 = ((dataRow["AG_No2"] != DBNull.Value) ? new int?((int)dataRow["AG_No2"]) : ((int?)null));
			obj.DE_No = (int)dataRow["DE_No"];
			obj.DP_No = (int)dataRow["DP_No"];
			// The three quantities must be stored as decimal; a stored 5 comes back as 5m and NULL
			// as null.
			obj.GE_QteSto = ((dataRow["GE_QteSto"] != DBNull.Value) ? new decimal?((decimal)dataRow["GE_QteSto"]) : ((decimal?)null));
			obj.GE_QtePrepa = ((dataRow["GE_QtePrepa"] != DBNull.Value) ? new decimal?((decimal)dataRow["GE_QtePrepa"]) : ((decimal?)null));
			obj.GE_QteAControler = ((dataRow["GE_QteAControler"] != DBNull.Value) ? new decimal?((decimal)dataRow["GE_QteAControler"]) : ((decimal?)null));
			obj.cbCreateur = ((dataRow["cbCreateur"] != DBNull.Value) ? ((string)dataRow["cbCreateur"]) : null);
			obj.cbModification = ((dataRow["cbModification"] != DBNull.Value) ? new DateTime?((DateTime)dataRow["cbModification"]) : ((DateTime?)null));
			obj.IsInitializing = false;
			return obj;
		}

		/// <summary>
		/// Returns one parameter for the named field, or null when the name matches none of the ten
		/// cases.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCKEMPL item)
		{
			SqlParameter parameter = new SqlParameter();
			// The case-sensitive switch compares the raw field name, while the parameter name uses
			// RemoveDiacritics output with an "@" prefix.
			parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
			switch (fieldName)
			{
			case "AR_Ref":
				parameter.SqlDbType = SqlDbType.VarChar;
				parameter.Value = item.AR_Ref;
				break;
			case "AG_No1":
				parameter.SqlDbType = SqlDbType.Int;
				parameter.Value = ((item.AG_No1.HasValue ? ((object)item.AG_No1.Value) : ((object)DBNull.Value)));
				break;
			case "AG_No2":
				parameter.SqlDbType = SqlDbType.Int;
				parameter.Value = ((item.AG_No2.HasValue ? ((object)item.AG_No2.Value) : ((object)DBNull.Value)));
				break;
			case "DE_No":
				parameter.SqlDbType = SqlDbType.Int;
				// DE_No and DP_No are non-nullable ints, so they are always boxed directly and
				// never sent as NULL.
				parameter.Value = item.DE_No;
				break;
			case "DP_No":
				parameter.SqlDbType = SqlDbType.Int;
				parameter.Value = item.DP_No;
				break;
			case "GE_QteSto":
				parameter.SqlDbType = SqlDbType.Decimal;
				// GE_QteSto = null gives DBNull.Value; 3.25m gives a boxed decimal 3.25 typed
				// Decimal.
				parameter.Value = ((item.GE_QteSto.HasValue ? ((object)item.GE_QteSto.Value) : ((object)DBNull.Value)));
				break;
			case "GE_QtePrepa":
				parameter.SqlDbType = SqlDbType.Decimal;
				parameter.Value = ((item.GE_QtePrepa.HasValue ? ((object)item.GE_QtePrepa.Value) : ((object)DBNull.Value)));
				break;
			case "GE_QteAControler":
				parameter.SqlDbType = SqlDbType.Decimal;
				parameter.Value = ((item.GE_QteAControler.HasValue ? ((object)item.GE_QteAControler.Value) : ((object)DBNull.Value)));
				break;
			case "cbCreateur":
				parameter.SqlDbType = SqlDbType.Char;
				parameter.Value = ((item.cbCreateur != null) ? ((object)item.cbCreateur) : ((object)DBNull.Value));
				break;
			case "cbModification":
				parameter.SqlDbType = SqlDbType.SmallDateTime;
				parameter.Value = ((item.cbModification.HasValue ? ((object)item.cbModification.Value) : ((object)DBNull.Value)));
				break;
			default:
				// Unknown field names get null instead of a parameter.
				return null;
			}
			return parameter;
		}
	}
}
