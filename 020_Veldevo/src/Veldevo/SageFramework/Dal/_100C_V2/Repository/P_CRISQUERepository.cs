/*
 * Maps rows of the P_CRISQUE table to P_CRISQUE objects and builds typed SqlParameters from them,
 * through the overrides SageRepositoryV1 declares. Unlike some tables, every one of its five
 * columns may be NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
	internal class P_CRISQUERepository : SageRepositoryV1<P_CRISQUE>
	{
		public P_CRISQUERepository(ISageContext context) : base(context) { }

		#region Surcharged methods
		public override string GetTableName()
		{
			return "P_CRISQUE";
		}

		/// <summary>
		/// All five columns are null-checked, so an all-NULL row yields an object with every
		/// property null. Non-null values must be stored as exactly short or decimal to unbox.
		/// </summary>
		public override P_CRISQUE GetObjectFromDataRow(DataRow dataRow)
		{
			P_CRISQUE obj = new P_CRISQUE { };
			obj.IsInitializing = true;
			obj.R_Intitule = dataRow["R_Intitule"] != DBNull.Value ? (string)dataRow["R_Intitule"] : null;
			obj.R_Type = dataRow["R_Type"] != DBNull.Value ? (short?)dataRow["R_Type"] : null;
			obj.R_Min = dataRow["R_Min"] != DBNull.Value ? (decimal?)dataRow["R_Min"] : null;
			obj.R_Max = dataRow["R_Max"] != DBNull.Value ? (decimal?)dataRow["R_Max"] : null;
			obj.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null;
			obj.IsInitializing = false;
			return obj;
		}

		public override SqlParameter GetSqlParameter(string fieldName, P_CRISQUE item)
		{
			SqlParameter p = new SqlParameter();
			p.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

			switch (fieldName)
			{
				case "R_Intitule":
					p.SqlDbType = System.Data.SqlDbType.VarChar;
					p.Value = item.R_Intitule == null ? (object)DBNull.Value : (object)item.R_Intitule;
					break;
				case "R_Type":
					p.SqlDbType = System.Data.SqlDbType.SmallInt;
					p.Value = item.R_Type == null ? (object)DBNull.Value : (object)item.R_Type;
					break;
				case "R_Min":
					p.SqlDbType = System.Data.SqlDbType.Decimal;
					p.Value = item.R_Min == null ? (object)DBNull.Value : (object)item.R_Min;
					break;
				case "R_Max":
					p.SqlDbType = System.Data.SqlDbType.Decimal;
					p.Value = item.R_Max == null ? (object)DBNull.Value : (object)item.R_Max;
					break;
				case "cbIndice":
					p.SqlDbType = System.Data.SqlDbType.SmallInt;
					p.Value = item.cbIndice == null ? (object)DBNull.Value : (object)item.cbIndice;
					break;
				default:
					// Names other than the five columns return null.
					return null;
			}

			return p;
		}
		#endregion
	}
}
