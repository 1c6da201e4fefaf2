/*
 * Converts rows of the P_RECHDOC table into P_RECHDOC objects, and object fields back into typed
 * SQL parameters. The inherited SageRepositoryV1 base class pairs these methods with the table
 * name returned by GetTableName. Both columns are nullable 16-bit integers, and a database null
 * maps to a C# null in both directions.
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
    internal class P_RECHDOCRepository : SageRepositoryV1<P_RECHDOC>
    {
        public P_RECHDOCRepository(ISageContext context)
			: base (context)
        {
        }

        public override string GetTableName()
        {
            return "P_RECHDOC";
        }

        public override P_RECHDOC GetObjectFromDataRow(DataRow dataRow)
        {
			// IsInitializing stays true while the columns are copied and is reset just before the
			// item is returned.
			var item = new P_RECHDOC{IsInitializing = true};
			// Unboxing requires the column to hold a 16-bit value, so an Int32 stored there would
			// throw InvalidCastException rather than be converted.
			item.C_RechDoc			= (dataRow["C_RechDoc"] != DBNull.Value ? (Int16?)dataRow["C_RechDoc"] : null);
			item.cbIndice			= (dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null);
			
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, P_RECHDOC item)
		{
			var sqlParameter = new SqlParameter();
			sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
			switch (fieldName)
			{
				case "C_RechDoc":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.C_RechDoc.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.C_RechDoc;
					break;
				case "cbIndice":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.cbIndice.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.cbIndice;
					break;
				// A field name that does not match exactly, even only by letter case, yields null
				// rather than a parameter.
				default:
					return null;
			}
			return sqlParameter;
        }
	}
}
