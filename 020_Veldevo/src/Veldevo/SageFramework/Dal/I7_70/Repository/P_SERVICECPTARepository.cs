/*
 * Maps rows of the P_SERVICECPTA table to objects, and single object properties back to SQL
 * parameters, as overrides of SageRepositoryV1. S_Intitule and S_Abrege map between string and
 * VarChar, and cbIndice maps between Int16? and SmallInt. A DBNull cell reads as null, and a null
 * property writes as DBNull.Value, so nulls survive a round trip.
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
	/// P_SERVICECPTA.
	/// </summary>
	internal class P_SERVICECPTARepository : SageRepositoryV1<P_SERVICECPTA>
	{
		public P_SERVICECPTARepository(ISageContext context) : base(context)
		{

		}

		public override string GetTableName()
		{
			return "P_SERVICECPTA";
		}
		public override P_SERVICECPTA GetObjectFromDataRow(DataRow dataRow)
		{
			P_SERVICECPTA item;

			item = new P_SERVICECPTA { IsInitializing = true };
			item.S_Intitule = (dataRow["S_Intitule"] != DBNull.Value) ? (string)dataRow["S_Intitule"] : null;
			item.S_Abrege = (dataRow["S_Abrege"] != DBNull.Value) ? (string)dataRow["S_Abrege"] : null;
			// The Int16? cast unboxes, so it throws unless the cell holds a short.
			item.cbIndice = (dataRow["cbIndice"] != DBNull.Value) ? (Int16?)dataRow["cbIndice"] : (Int16?)null;
			item.IsInitializing = false;

			return item;
		}
		public override SqlParameter GetSqlParameter(string fieldName, P_SERVICECPTA item)
		{
			SqlParameter param;

			param = new SqlParameter();
			// The name goes through RemoveDiacritics, while the switch matches the unchanged
			// fieldName; "S_Abrege" gives "@S_Abrege".
			param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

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
				case "S_Abrege":
					{
						param.SqlDbType = SqlDbType.VarChar;
						if (item.S_Abrege == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.S_Abrege;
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
					// Unknown or wrongly cased field names return null rather than a parameter.
					return null;
			}

			return param;
		}
	}
}
