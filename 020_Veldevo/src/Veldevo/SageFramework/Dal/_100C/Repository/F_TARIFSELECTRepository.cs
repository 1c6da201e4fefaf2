/*
 * Maps rows of F_TARIFSELECT to F_TARIFSELECT objects and turns single properties back into typed
 * SQL parameters, using the same per-column pattern as the other SageRepositoryV1 repositories.
 * Unlike every other column here, TF_No is treated as always present on both the read and the
 * write side.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
	internal class F_TARIFSELECTRepository : SageRepositoryV1<F_TARIFSELECT>
	{
		public F_TARIFSELECTRepository(ISageContext context) : base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_TARIFSELECT";
		}

		public override F_TARIFSELECT GetObjectFromDataRow(DataRow dataRow)
		{
			// A NULL in TF_No makes the (Int32) unboxing throw InvalidCastException, so a row
			// without a TF_No cannot be loaded. Every other column maps DBNull to null. The flag
			// stays set across all assignments.
			var item = new F_TARIFSELECT
			{
				IsInitializing = true,
				TF_No = (Int32)dataRow["TF_No"], 
				TS_Interes = (dataRow["TS_Interes"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TS_Interes"], 
				TS_Ref = (dataRow["TS_Ref"] != DBNull.Value) ? (String)dataRow["TS_Ref"] : null, 
				cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : null, 
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? default(DateTime?) : (DateTime)dataRow["cbModification"], 
			};
			item.IsInitializing = false;

			return item;
		}

		/// <summary>
		/// Convert a property to a SQL Query parameter
		/// </summary>
		/// <param name="fieldName">Property name</param>
		/// <param name="item">Object value</param>
		/// <returns>SQL Query parameter</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_TARIFSELECT item)
		{
			var param = new System.Data.SqlClient.SqlParameter();
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			switch (fieldName)
			{
				// TF_No is assigned directly, with no DBNull substitution, which mirrors the read
				// path that requires the column to be non-NULL.
				case "TF_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
					param.Value = item.TF_No;
					break;
				case "TS_Interes":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TS_Interes == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TS_Interes;
					}
					break;
				case "TS_Ref":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					
					if (item.TS_Ref == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TS_Ref;
					}
					break;
				case "cbCreateur":
					param.SqlDbType = System.Data.SqlDbType.Char;
					
					if (item.cbCreateur == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.cbCreateur;
					}
					break;
				case "cbModification":
					param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					
					if (item.cbModification == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.cbModification;
					}
					break;
				default:
					// Unrecognised names, matched case-sensitively, yield null.
					return null;
			}

			return param;
		}
	}
}
