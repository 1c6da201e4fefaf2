/*
 * Translates rows of the P_SERVICECPTA table into P_SERVICECPTA objects, and fields of those
 * objects into typed SQL parameters. The table has two VarChar text columns and one SmallInt
 * column, all nullable. Database nulls become C# nulls when reading. When writing, missing values
 * are sent as DBNull.Value. The constructor passes the context unchanged to SageRepositoryV1.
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
    internal class P_SERVICECPTARepository : SageRepositoryV1<P_SERVICECPTA>
    {
        public P_SERVICECPTARepository(ISageContext context)
			: base (context)
        {
        }

        public override string GetTableName()
        {
            return "P_SERVICECPTA";
        }

        public override P_SERVICECPTA GetObjectFromDataRow(DataRow dataRow)
        {
			// The object is created with IsInitializing already true, and the flag returns to
			// false only once all three columns are set.
			var item = new P_SERVICECPTA{IsInitializing = true};
			// Both text columns need string values; any other stored type makes the cast throw,
			// while DBNull becomes null.
			item.S_Intitule			= (dataRow["S_Intitule"] != DBNull.Value ? (String)dataRow["S_Intitule"] : null);
			item.S_Abrege			= (dataRow["S_Abrege"] != DBNull.Value ? (String)dataRow["S_Abrege"] : null);
			item.cbIndice			= (dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null);
			
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter(string fieldName, P_SERVICECPTA item)
		{
			var sqlParameter = new SqlParameter();
			// The name is "@" plus the field name after RemoveDiacritics; the switch matches the
			// original, case-sensitive field name.
			sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
			switch (fieldName)
			{
				case "S_Intitule":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					// DBNull.Value is used because a null Value would make ADO.NET treat the
					// parameter as not supplied.
					if (item.S_Intitule == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.S_Intitule;
					break;
				case "S_Abrege":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.VarChar;
					if (item.S_Abrege == null)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.S_Abrege;
					break;
				case "cbIndice":
					sqlParameter.SqlDbType	= System.Data.SqlDbType.SmallInt;
					if (!item.cbIndice.HasValue)
						sqlParameter.Value	= DBNull.Value;
					else						
						sqlParameter.Value	= item.cbIndice;
					break;
				// Unknown field names return null rather than a parameter, so callers must handle
				// that result.
				default:
					return null;
			}
			return sqlParameter;
        }
	}
}
