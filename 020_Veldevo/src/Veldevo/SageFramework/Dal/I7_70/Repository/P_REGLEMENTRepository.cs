/*
 * Maps rows of the P_REGLEMENT table to P_REGLEMENT objects, and turns single properties of such
 * an object back into typed SQL parameters, as overrides of SageRepositoryV1. Reading goes column
 * by column from a DataRow, and a DBNull cell becomes null. Writing picks one column by name and
 * builds a parameter whose SQL type matches the cast used when reading. The column names, the
 * casts in GetObjectFromDataRow and the SqlDbType values in GetSqlParameter must stay in step:
 * otherwise a read fails on unboxing or a write sends the wrong type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	/// P_REGLEMENT.
	/// </summary>
	internal class P_REGLEMENTRepository : SageRepositoryV1<P_REGLEMENT>
	{
		/// <summary>
		/// Only hands the context to the base class; the repository keeps no state of its own.
		/// </summary>
		public P_REGLEMENTRepository(ISageContext context) : base(context)
		{

		}

		public override string GetTableName()
		{
			// Returned as a bare literal, so it must match the database table name exactly.
			return "P_REGLEMENT";
		}
		public override P_REGLEMENT GetObjectFromDataRow(DataRow dataRow)
		{
			P_REGLEMENT item;

			// IsInitializing is set to true before any column is copied and back to false after
			// the last one, so every assignment below happens while it is true.
			item = new P_REGLEMENT { IsInitializing = true };
			// Each read throws if the row has no such column. A DBNull cell becomes null, and any
			// other value is unboxed with a cast that must match the stored type.
			item.R_Intitule = (dataRow["R_Intitule"] != DBNull.Value) ? (string)dataRow["R_Intitule"] : null;
			item.R_Code = (dataRow["R_Code"] != DBNull.Value) ? (string)dataRow["R_Code"] : null;
			// Unboxing to Int16? works only when the cell holds a short; an int here would throw
			// InvalidCastException.
			item.R_ModePaieDebit = (dataRow["R_ModePaieDebit"] != DBNull.Value) ? (Int16?)dataRow["R_ModePaieDebit"] : (Int16?)null;
			item.R_ModePaieCredit = (dataRow["R_ModePaieCredit"] != DBNull.Value) ? (Int16?)dataRow["R_ModePaieCredit"] : (Int16?)null;
			item.IB_AFBDecaissPrinc = (dataRow["IB_AFBDecaissPrinc"] != DBNull.Value) ? (string)dataRow["IB_AFBDecaissPrinc"] : null;
			item.IB_AFBEncaissPrinc = (dataRow["IB_AFBEncaissPrinc"] != DBNull.Value) ? (string)dataRow["IB_AFBEncaissPrinc"] : null;
			item.EB_NoDecaiss = (dataRow["EB_NoDecaiss"] != DBNull.Value) ? (Int32?)dataRow["EB_NoDecaiss"] : (Int32?)null;
			item.EB_NoEncaiss = (dataRow["EB_NoEncaiss"] != DBNull.Value) ? (Int32?)dataRow["EB_NoEncaiss"] : (Int32?)null;
			item.R_EdiCode = (dataRow["R_EdiCode"] != DBNull.Value) ? (string)dataRow["R_EdiCode"] : null;
			item.cbIndice = (dataRow["cbIndice"] != DBNull.Value) ? (Int16?)dataRow["cbIndice"] : (Int16?)null;
			item.IsInitializing = false;

			return item;
		}
		public override SqlParameter GetSqlParameter(string fieldName, P_REGLEMENT item)
		{
			SqlParameter param;

			param = new SqlParameter();
			// The name uses fieldName after RemoveDiacritics, but the switch compares the
			// unchanged fieldName. For example, "R_Code" gives "@R_Code" and takes the R_Code
			// case.
			param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

			// Matching is exact and case-sensitive, so "r_code" falls through to default.
			switch (fieldName)
			{
				case "R_Intitule":
					{
						param.SqlDbType = SqlDbType.VarChar;
						// A null property is sent as DBNull.Value, because SqlClient treats a
						// parameter whose Value is null as not supplied, not as SQL NULL.
						if (item.R_Intitule == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.R_Intitule;
						break;
					}
				case "R_Code":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.R_Code == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.R_Code;
						break;
					}
				case "R_ModePaieDebit":
					{
						param.SqlDbType = SqlDbType.SmallInt;
						if (item.R_ModePaieDebit == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.R_ModePaieDebit;
						break;
					}
				case "R_ModePaieCredit":
					{
						param.SqlDbType = SqlDbType.SmallInt;
						if (item.R_ModePaieCredit == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.R_ModePaieCredit;
						break;
					}
				case "IB_AFBDecaissPrinc":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.IB_AFBDecaissPrinc == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.IB_AFBDecaissPrinc;
						break;
					}
				case "IB_AFBEncaissPrinc":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.IB_AFBEncaissPrinc == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.IB_AFBEncaissPrinc;
						break;
					}
				case "EB_NoDecaiss":
					{
						param.SqlDbType = SqlDbType.Int;
						if (item.EB_NoDecaiss == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.EB_NoDecaiss;
						break;
					}
				case "EB_NoEncaiss":
					{
						param.SqlDbType = SqlDbType.Int;
						if (item.EB_NoEncaiss == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.EB_NoEncaiss;
						break;
					}
				case "R_EdiCode":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.R_EdiCode == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.R_EdiCode;
						break;
					}
				case "cbIndice":
					{
						param.SqlDbType = SqlDbType.SmallInt;
						if (item.cbIndice == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.cbIndice;
						break;
					}

				default:
					// An unknown field name yields null instead of an exception, so callers must
					// check the result before using it.
					return null;
			}

			return param;
		}
	}
}
