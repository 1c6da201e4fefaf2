/*
 * Reads rows of the P_SOUCHEACHAT table into P_SOUCHEACHAT objects and builds one typed
 * SqlParameter per named field for writes. Three columns are strings sent as VarChar and two are
 * 16-bit integers sent as SmallInt. Nulls round-trip as DBNull.Value on the database side and as
 * C# null on the object side. The SageRepositoryV1 base class receives the context and combines
 * these overrides with the table name.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class P_SOUCHEACHATRepository : SageRepositoryV1<P_SOUCHEACHAT>
    {
        public P_SOUCHEACHATRepository(ISageContext context)
			: base (context)
        {
        }

        public override string GetTableName()
        {
            return "P_SOUCHEACHAT";
        }

        public override P_SOUCHEACHAT GetObjectFromDataRow(DataRow dataRow)
        {
			// The flag is raised before the five columns are assigned and lowered only after the
			// last one, so every assignment happens while it is true.
			var item = new P_SOUCHEACHAT{IsInitializing = true};
			// A missing column makes the DataRow indexer throw, and a non-string value makes the
			// cast throw, so the row must contain these exact columns with matching types.
			item.S_Intitule				= (dataRow["S_Intitule"] != DBNull.Value ? (String)dataRow["S_Intitule"] : null);
			item.S_Valide				= (dataRow["S_Valide"] != DBNull.Value ? (Int16?)dataRow["S_Valide"] : null);
			item.JO_Num					= (dataRow["JO_Num"] != DBNull.Value ? (String)dataRow["JO_Num"] : null);
			item.JO_NumSituation		= (dataRow["JO_NumSituation"] != DBNull.Value ? (String)dataRow["JO_NumSituation"] : null);
			item.cbIndice				= (dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null);
			
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEACHAT item)
		{
			var sqlParameter = new SqlParameter();
			// The parameter name is built from the field name after RemoveDiacritics, but the
			// switch below still matches on the unaltered field name.
			sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
			switch (fieldName)
			{
				case "S_Intitule":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					// A parameter whose Value is null is treated by ADO.NET as not supplied, so a
					// missing string is sent as DBNull.Value instead.
					if (item.S_Intitule == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.S_Intitule;
					break;
				case "S_Valide":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.S_Valide.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.S_Valide;
					break;
				case "JO_Num":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					if (item.JO_Num == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.JO_Num;
					break;
				case "JO_NumSituation":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					if (item.JO_NumSituation == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.JO_NumSituation;
					break;
				case "cbIndice":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.cbIndice.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.cbIndice;
					break;
				// Any field outside these five columns returns null, and the parameter built above
				// is discarded.
				default:
					return null;
			}
			return sqlParameter;
        }
	}
}
