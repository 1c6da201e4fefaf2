/*
 * Handles the P_SOUCHEVENTE table with the same five columns and types as the purchase-side
 * repository: three VarChar strings and two SmallInt values. GetObjectFromDataRow turns each
 * DBNull into null while filling a new object. GetSqlParameter does the reverse for one field at a
 * time, chosen by exact name. The constructor only hands the context to SageRepositoryV1.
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
    internal class P_SOUCHEVENTERepository : SageRepositoryV1<P_SOUCHEVENTE>
    {
        public P_SOUCHEVENTERepository(ISageContext context)
			: base (context)
        {
        }

        public override string GetTableName()
        {
            return "P_SOUCHEVENTE";
        }

        public override P_SOUCHEVENTE GetObjectFromDataRow(DataRow dataRow)
        {
			// IsInitializing is true for the whole column copy and set back to false as the last
			// step before returning.
			var item = new P_SOUCHEVENTE{IsInitializing = true};
			item.S_Intitule				= (dataRow["S_Intitule"] != DBNull.Value ? (String)dataRow["S_Intitule"] : null);
			// The cast succeeds only when the stored value is a 16-bit integer, because unboxing
			// does not widen or narrow.
			item.S_Valide				= (dataRow["S_Valide"] != DBNull.Value ? (Int16?)dataRow["S_Valide"] : null);
			item.JO_Num					= (dataRow["JO_Num"] != DBNull.Value ? (String)dataRow["JO_Num"] : null);
			item.JO_NumSituation		= (dataRow["JO_NumSituation"] != DBNull.Value ? (String)dataRow["JO_NumSituation"] : null);
			item.cbIndice				= (dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null);
			
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEVENTE item)
		{
			var sqlParameter = new SqlParameter();
			// For example, the field "S_Valide" reaches the S_Valide case and gets a SmallInt
			// parameter holding item.S_Valide, or DBNull.Value when it has no value.
			sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
			switch (fieldName)
			{
				case "S_Intitule":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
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
					// Null strings become DBNull.Value, because ADO.NET would treat a null Value
					// as a missing parameter.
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
				// Names that are not among the five handled columns return null, so callers must
				// check the result before adding it to a command.
				default:
					return null;
			}
			return sqlParameter;
        }
	}
}
