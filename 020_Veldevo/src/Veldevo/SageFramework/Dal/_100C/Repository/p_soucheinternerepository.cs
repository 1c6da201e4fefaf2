/*
 * Reads rows of the P_SOUCHEINTERNE table into P_SOUCHEINTERNE objects, and builds a typed
 * SqlParameter for any of its three columns. One column is VarChar text and two are SmallInt.
 * Every column may be null, and GetObjectFromDataRow and GetSqlParameter convert between
 * DBNull.Value and C# null. SageRepositoryV1 takes the context and uses these overrides with the
 * table name from GetTableName.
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
    internal class P_SOUCHEINTERNERepository : SageRepositoryV1<P_SOUCHEINTERNE>
    {
        public P_SOUCHEINTERNERepository(ISageContext context)
			: base (context)
        {
        }

        public override string GetTableName()
        {
            return "P_SOUCHEINTERNE";
        }

        public override P_SOUCHEINTERNE GetObjectFromDataRow(DataRow dataRow)
        {
			// IsInitializing covers the whole copy: true from construction until after cbIndice is
			// set.
			var item = new P_SOUCHEINTERNE{IsInitializing = true};
			item.S_Intitule				= (dataRow["S_Intitule"] != DBNull.Value ? (String)dataRow["S_Intitule"] : null);
			// Unboxing to Int16? fails with InvalidCastException if the column holds anything but
			// a 16-bit integer.
			item.S_Valide				= (dataRow["S_Valide"] != DBNull.Value ? (Int16?)dataRow["S_Valide"] : null);
			item.cbIndice				= (dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null);
			
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEINTERNE item)
		{
			var sqlParameter = new SqlParameter();
			// For example, "S_Valide" selects the SmallInt case and carries item.S_Valide, or
			// DBNull.Value when it has no value.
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
					// A Nullable with no value is sent as DBNull.Value, because a null Value would
					// leave the parameter unsent.
					if (!item.S_Valide.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.S_Valide;
					break;
				case "cbIndice":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.cbIndice.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.cbIndice;
					break;
				// Any name other than the three columns returns null and discards the parameter
				// built above.
				default:
					return null;
			}
			return sqlParameter;
        }
	}
}
