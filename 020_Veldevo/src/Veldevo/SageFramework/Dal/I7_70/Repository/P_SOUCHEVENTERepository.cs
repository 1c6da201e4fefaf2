/*
 * Maps rows of the P_SOUCHEVENTE table to objects, and single properties back to SQL parameters,
 * as overrides of SageRepositoryV1. The five columns appear in both methods. S_Intitule, JO_Num
 * and JO_NumSituation map between string and VarChar, while S_Valide and cbIndice map between
 * Int16? and SmallInt. A DBNull cell reads as null and a null property writes as DBNull.Value, so
 * nulls survive a round trip.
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
	/// P_SOUCHEVENTE.
	/// </summary>
	internal class P_SOUCHEVENTERepository : SageRepositoryV1<P_SOUCHEVENTE>
	{
		public P_SOUCHEVENTERepository(ISageContext context) : base(context)
		{

		}

		public override string GetTableName()
		{
			return "P_SOUCHEVENTE";
		}
		public override P_SOUCHEVENTE GetObjectFromDataRow(DataRow dataRow)
		{
			P_SOUCHEVENTE item;

			// IsInitializing stays true while the five columns are copied, and is false on return.
			item = new P_SOUCHEVENTE { IsInitializing = true };
			item.S_Intitule = (dataRow["S_Intitule"] != DBNull.Value) ? (string)dataRow["S_Intitule"] : null;
			// S_Valide is unboxed as a short, matching the SmallInt used when writing it.
			item.S_Valide = (dataRow["S_Valide"] != DBNull.Value) ? (Int16?)dataRow["S_Valide"] : (Int16?)null;
			item.JO_Num = (dataRow["JO_Num"] != DBNull.Value) ? (string)dataRow["JO_Num"] : null;
			item.JO_NumSituation = (dataRow["JO_NumSituation"] != DBNull.Value) ? (string)dataRow["JO_NumSituation"] : null;
			item.cbIndice = (dataRow["cbIndice"] != DBNull.Value) ? (Int16?)dataRow["cbIndice"] : (Int16?)null;
			item.IsInitializing = false;

			return item;
		}
		public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEVENTE item)
		{
			SqlParameter param;

			param = new SqlParameter();
			// For "JO_NumSituation" this gives "@JO_NumSituation" with VarChar and the string, or
			// DBNull.Value when the property is null.
			param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

			// Matching uses the exact, case-sensitive column name.
			switch (fieldName)
			{
				case "S_Intitule":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.S_Intitule == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.S_Intitule;
						break;
					}
				case "S_Valide":
					{
						param.SqlDbType = SqlDbType.SmallInt;
						if (item.S_Valide == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.S_Valide;
						break;
					}
				case "JO_Num":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.JO_Num == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.JO_Num;
						break;
					}
				case "JO_NumSituation":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.JO_NumSituation == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.JO_NumSituation;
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
					// A misspelt or unknown column name returns null, not a parameter.
					return null;
			}

			return param;
		}
	}
}
