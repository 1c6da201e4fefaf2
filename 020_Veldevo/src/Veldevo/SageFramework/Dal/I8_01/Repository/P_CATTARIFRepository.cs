using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	/// <summary>
	/// Represents the repository implementation for the <see cref="P_CATTARIF"/> object.
	/// </summary>
	internal class P_CATTARIFRepository : SageRepositoryV1<P_CATTARIF>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="P_CATTARIFRepository"/> class.
		/// </summary>
		/// <param name="context">The datasource context object.</param>
		public P_CATTARIFRepository(ISageContext context)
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
			return "P_CATTARIF";
		}

		/// <summary>
		/// Gets the <see cref="P_CATTARIF"/> object from the specified <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dataRow">The data row.</param>
		/// <returns></returns>
		public override P_CATTARIF GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is set first in the initializer so the property assignments that
			// follow are made while the flag is true.
			P_CATTARIF toReturn = new P_CATTARIF()
			{
				IsInitializing = true,
				CT_Intitule = dataRow["CT_Intitule"] != System.DBNull.Value ? (String)dataRow["CT_Intitule"] : null,
				CT_PrixTTC = dataRow["CT_PrixTTC"] != System.DBNull.Value ? (Int16?)dataRow["CT_PrixTTC"] : null,
				cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (Int16?)dataRow["cbIndice"] : null
			};
			// The flag is cleared only after every column is copied, so later property changes
			// happen with it false.
			toReturn.IsInitializing = false;
			return toReturn;
		}

		/// <summary>
		/// Gets a <see cref="SqlParameter"/> object from the specified <see cref="P_CATTARIF"/> object property value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, P_CATTARIF item)
		{
			SqlParameter toReturn = new SqlParameter();
			// Diacritics are stripped from the field name to form the parameter name; the switch
			// below still matches on the unstripped name.
			toReturn.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "CT_Intitule":
					toReturn.SqlDbType = SqlDbType.VarChar;
					toReturn.Value = item.CT_Intitule;
					// A null property becomes DBNull.Value, which is how a missing value is sent
					// to SQL Server as NULL.
					if (item.CT_Intitule == null)
						toReturn.Value = DBNull.Value;
					break;
				case "CT_PrixTTC":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					toReturn.Value = item.CT_PrixTTC;
					// An empty Int16? is replaced by DBNull.Value so the column is written as
					// NULL.
					if (!item.CT_PrixTTC.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				case "cbIndice":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					toReturn.Value = item.cbIndice;
					if (!item.cbIndice.HasValue)
						toReturn.Value = DBNull.Value;
					break;
				default:
					// A field name not listed here yields null instead of a parameter, so callers
					// must check the result.
					return null;
			}
			return toReturn;
		}
	}
}
