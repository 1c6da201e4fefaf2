/*
 * Converts P_PERIOD table rows into P_PERIOD objects and builds typed SQL parameters from an
 * object's fields, supplying the table name and both mappings to the SageRepositoryV1 base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;
namespace Veldevo.SageFramework.Dal.I7_70.Repository {
	class P_PERIODRepository : SageRepositoryV1<P_PERIOD>
	{
		public P_PERIODRepository(ISageContext context) : base(context) { }

		public override string GetTableName() { return "P_PERIOD"; }

		public override P_PERIOD GetObjectFromDataRow(DataRow dataRow)
		{
			var item = new P_PERIOD
			{
				IsInitializing = true,
				P_Period = dataRow["P_Period"] != DBNull.Value ? (System.String)dataRow["P_Period"] : default,
				cbIndice = dataRow["cbIndice"] != DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : default
			};
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, P_PERIOD item)
		{
			var parameter = new SqlParameter();
			// The name is "@" plus the field name with diacritics removed; for example, "cbIndice"
			// gives "@cbIndice".
			parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

			switch(fieldName)
			{
                case "P_Period":
                    // A null field is sent as DBNull.Value, so the column is written as SQL NULL.
                    parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.P_Period is null ? (object)DBNull.Value : (object)item.P_Period; break;
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.cbIndice.HasValue ? (object)item.cbIndice : (object)DBNull.Value; break;
                // Field names other than these two give null instead of a parameter.
                default: 
                    return null; 
            }
			return parameter;
		}
	}
}
