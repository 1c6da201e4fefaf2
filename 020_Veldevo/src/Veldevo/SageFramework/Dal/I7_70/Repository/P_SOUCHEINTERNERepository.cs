/*
 * Maps rows of the P_SOUCHEINTERNE table to objects, and single properties back to SQL parameters,
 * as overrides of SageRepositoryV1. There are three columns: S_Intitule as string and VarChar, and
 * S_Valide and cbIndice as Int16? and SmallInt. DBNull reads as null, and null writes as
 * DBNull.Value.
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
	/// P_SOUCHEINTERNE.
	/// </summary>
	internal class P_SOUCHEINTERNERepository : SageRepositoryV1<P_SOUCHEINTERNE>
	{
		public P_SOUCHEINTERNERepository(ISageContext context) : base(context)
		{

		}

		public override string GetTableName()
		{
			return "P_SOUCHEINTERNE";
		}
		public override P_SOUCHEINTERNE GetObjectFromDataRow(DataRow dataRow)
		{
			P_SOUCHEINTERNE item;

			// All three assignments happen while IsInitializing is true; it is reset to false
			// before the object is returned.
			item = new P_SOUCHEINTERNE { IsInitializing = true };
			item.S_Intitule = (dataRow["S_Intitule"] != DBNull.Value) ? (string)dataRow["S_Intitule"] : null;
			// The cast unboxes, so the cell must hold a short or the read throws.
			item.S_Valide = (dataRow["S_Valide"] != DBNull.Value) ? (Int16?)dataRow["S_Valide"] : (Int16?)null;
			item.cbIndice = (dataRow["cbIndice"] != DBNull.Value) ? (Int16?)dataRow["cbIndice"] : (Int16?)null;
			item.IsInitializing = false;

			return item;
		}
		public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEINTERNE item)
		{
			SqlParameter param;

			param = new SqlParameter();
			// For "S_Valide" this gives "@S_Valide", and the switch then sets SmallInt.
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
				case "S_Valide":
					{
						param.SqlDbType = SqlDbType.SmallInt;
						if (item.S_Valide == null)
							param.Value = DBNull.Value;
						else
							param.Value = item.S_Valide;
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
					// Names outside the three columns return null.
					return null;
			}

			return param;
		}
	}
}
