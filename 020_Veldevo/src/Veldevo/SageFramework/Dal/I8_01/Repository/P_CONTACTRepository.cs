using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	/// <summary>
	/// Represents the repository implementation for the <see cref="P_CONTACT"/> object.
	/// </summary>
	internal class P_CONTACTRepository : SageRepositoryV1<P_CONTACT>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="P_CONTACTRepository"/> class.
		/// </summary>
		/// <param name="context">The datasource context object.</param>
		public P_CONTACTRepository(ISageContext context)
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
			return "P_CONTACT";
		}

		/// <summary>
		/// Gets the <see cref="P_CONTACT"/> object from the specified <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dataRow">The data row.</param>
		/// <returns></returns>
		public override P_CONTACT GetObjectFromDataRow(DataRow dataRow)
		{
			// Only C_Intitule and cbIndice are mapped; DBNull in either column becomes null.
			P_CONTACT toReturn = new P_CONTACT()
			{
				IsInitializing = true,
				C_Intitule = dataRow["C_Intitule"] != System.DBNull.Value ? (String)dataRow["C_Intitule"] : null,
				cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (Int16?)dataRow["cbIndice"] : null
			};
			// IsInitializing is set back to false only once both properties are filled.
			toReturn.IsInitializing = false;
			return toReturn;
		}

		/// <summary>
		/// Gets a <see cref="SqlParameter"/> object from the specified <see cref="P_CONTACT"/> object property value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, P_CONTACT item)
		{
			SqlParameter toReturn = new SqlParameter();
			// The parameter name is the field name with diacritics removed and an @ prefix.
			toReturn.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "C_Intitule":
					toReturn.SqlDbType = SqlDbType.VarChar;
					toReturn.Value = item.C_Intitule;
					// A null title is sent as DBNull.Value so it is stored as NULL.
					if (item.C_Intitule == null)
						toReturn.Value = DBNull.Value;
					break;
				case "cbIndice":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					toReturn.Value = item.cbIndice;
					if (!item.cbIndice.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				default:
					// Any other field name yields null instead of a parameter.
					return null;
			}
			return toReturn;
		}
	}
}
