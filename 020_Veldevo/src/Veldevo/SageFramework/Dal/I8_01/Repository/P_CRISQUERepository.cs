using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	/// <summary>
	/// Represents the repository implementation for the <see cref="P_CRISQUE"/> object.
	/// </summary>
	internal class P_CRISQUERepository : SageRepositoryV1<P_CRISQUE>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="P_CRISQUERepository"/> class.
		/// </summary>
		/// <param name="context">The datasource context object.</param>
		public P_CRISQUERepository(ISageContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Gets the name of the table target.
		/// </summary>
		/// <returns></returns>
		public override string GetTableName()
		{
			// This string names the target table and must match the database table name exactly.
			return "P_CRISQUE";
		}

		/// <summary>
		/// Gets the <see cref="P_CRISQUE"/> object from the specified <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dataRow">The data row.</param>
		/// <returns></returns>
		public override P_CRISQUE GetObjectFromDataRow(DataRow dataRow)
		{
			// R_Min and R_Max are cast to Decimal?, so those columns must come back as decimal
			// values; DBNull becomes null.
			P_CRISQUE toReturn = new P_CRISQUE()
			{
				IsInitializing = true,
				R_Intitule = dataRow["R_Intitule"] != System.DBNull.Value ? (String)dataRow["R_Intitule"] : null,
				R_Type = dataRow["R_Type"] != System.DBNull.Value ? (Int16?)dataRow["R_Type"] : null,
				R_Min = dataRow["R_Min"] != System.DBNull.Value ? (Decimal?)dataRow["R_Min"] : null,
				R_Max = dataRow["R_Max"] != System.DBNull.Value ? (Decimal?)dataRow["R_Max"] : null,
				cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (Int16?)dataRow["cbIndice"] : null
			};
			// The flag is cleared only after all five columns are copied.
			toReturn.IsInitializing = false;
			return toReturn;
		}

		/// <summary>
		/// Gets a <see cref="SqlParameter"/> object from the specified <see cref="P_CRISQUE"/> object property value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, P_CRISQUE item)
		{
			SqlParameter toReturn = new SqlParameter();
			// The parameter name drops diacritics from the field name and adds an @ prefix.
			toReturn.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "R_Intitule":
					toReturn.SqlDbType = SqlDbType.VarChar;
					toReturn.Value = item.R_Intitule;
					if (item.R_Intitule == null)
						toReturn.Value = DBNull.Value;
					break;
				case "R_Type":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					toReturn.Value = item.R_Type;
					if (!item.R_Type.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				case "R_Min":
					// Only SqlDbType.Decimal is set here, with no precision or scale, so SqlClient
					// infers them from the value.
					toReturn.SqlDbType = SqlDbType.Decimal;
					toReturn.Value = item.R_Min;
					// An unset R_Min is sent as DBNull.Value and stored as NULL.
					if (!item.R_Min.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				case "R_Max":
					toReturn.SqlDbType = SqlDbType.Decimal;
					toReturn.Value = item.R_Max;
					if (!item.R_Max.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				case "cbIndice":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					toReturn.Value = item.cbIndice;
					if (!item.cbIndice.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				default:
					// Unknown field names return null instead of throwing.
					return null;
			}
			return toReturn;
		}
	}
}
