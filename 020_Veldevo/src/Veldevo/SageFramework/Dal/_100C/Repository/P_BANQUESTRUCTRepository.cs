/*
 * Maps rows of P_BANQUESTRUCT to P_BANQUESTRUCT objects and converts single properties into
 * SqlParameters for the same columns. Every column here is a nullable 16-bit integer. The read
 * side unboxes each non-NULL value as Int16, and the write side types each parameter as SmallInt,
 * with null and DBNull swapped at the boundary. The table and mapping plug into SageRepositoryV1
 * through three overrides, and the constructor only forwards the context.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
	internal class P_BANQUESTRUCTRepository : SageRepositoryV1<P_BANQUESTRUCT>
	{
		public P_BANQUESTRUCTRepository(ISageContext context) : base(context)
		{
		}

		public override string GetTableName()
		{
			return "P_BANQUESTRUCT";
		}

		public override P_BANQUESTRUCT GetObjectFromDataRow(DataRow dataRow)
		{
			// All eleven columns use the same rule: DBNull gives null, and any other value must
			// already be boxed as Int16. A column holding 7 yields 7, while a column returned as
			// Int32 throws InvalidCastException rather than narrowing. A missing column name
			// throws ArgumentException from the DataRow indexer.
			var item = new P_BANQUESTRUCT
			{
				IsInitializing = true,
				B_Edi = (dataRow["B_Edi"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_Edi"], 
				B_LBanque = (dataRow["B_LBanque"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_LBanque"], 
				B_TBanque = (dataRow["B_TBanque"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_TBanque"], 
				B_LGuichet = (dataRow["B_LGuichet"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_LGuichet"], 
				B_TGuichet = (dataRow["B_TGuichet"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_TGuichet"], 
				B_LCompte = (dataRow["B_LCompte"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_LCompte"], 
				B_TCompte = (dataRow["B_TCompte"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_TCompte"], 
				B_LCle = (dataRow["B_LCle"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_LCle"], 
				B_TCle = (dataRow["B_TCle"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_TCle"], 
				B_Controle = (dataRow["B_Controle"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["B_Controle"], 
				cbIndice = (dataRow["cbIndice"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["cbIndice"], 
			};
			// The flag is cleared only after every assignment above has succeeded; a failed cast
			// leaves no object to return.
			item.IsInitializing = false;

			return item;
		}

		/// <summary>
		/// Convert a property to a SQL Query parameter
		/// </summary>
		/// <param name="fieldName">Property name</param>
		/// <param name="item">Object value</param>
		/// <returns>SQL Query parameter</returns>
		public override SqlParameter GetSqlParameter(string fieldName, P_BANQUESTRUCT item)
		{
			var param = new System.Data.SqlClient.SqlParameter();
			// The parameter name is @ plus the field name after TextHelper.RemoveDiacritics, and
			// it is set before the switch checks whether the name is known.
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			// Every recognised name maps to SmallInt. None of these cases sets Size, Precision or
			// Scale.
			switch (fieldName)
			{
				case "B_Edi":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					// Null becomes DBNull.Value so the column is written as SQL NULL, while a
					// value such as 3 is stored boxed as a plain Int16.
					if (item.B_Edi == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_Edi;
					}
					break;
				case "B_LBanque":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_LBanque == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_LBanque;
					}
					break;
				case "B_TBanque":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_TBanque == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_TBanque;
					}
					break;
				case "B_LGuichet":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_LGuichet == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_LGuichet;
					}
					break;
				case "B_TGuichet":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_TGuichet == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_TGuichet;
					}
					break;
				case "B_LCompte":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_LCompte == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_LCompte;
					}
					break;
				case "B_TCompte":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_TCompte == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_TCompte;
					}
					break;
				case "B_LCle":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_LCle == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_LCle;
					}
					break;
				case "B_TCle":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_TCle == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_TCle;
					}
					break;
				case "B_Controle":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.B_Controle == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.B_Controle;
					}
					break;
				case "cbIndice":
					// cbIndice is handled exactly like the B_ columns, despite its different
					// prefix.
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.cbIndice == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.cbIndice;
					}
					break;
				default:
					// Any other name, including one that differs only in case, returns null, so
					// callers must test the result.
					return null;
			}

			return param;
		}
	}
}
