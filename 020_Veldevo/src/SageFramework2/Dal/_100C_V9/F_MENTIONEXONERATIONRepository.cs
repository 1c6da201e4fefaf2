/*
 * Maps rows of the F_MENTIONEXONERATION table to F_MENTIONEXONERATION objects and turns their
 * fields back into SQL parameters, building on the generic SageRepository base. The base class
 * receives the table name, a row-to-object converter and a per-field parameter builder. Both
 * conversions cover the same nine columns: nullable ones turn DBNull into null on read and null
 * into DBNull on write.
 */
namespace SageFramework2.Dal._100C_V9
{
	using Veldevo.SageFramework.Dal.Interface;
	using SageFramework2.Dal.Repositories;
	using SageFramework2.Tools;
	using System.Data;
	using System.Data.SqlClient;
 
	internal class F_MENTIONEXONERATIONRepository : SageRepository<F_MENTIONEXONERATION>
	{
		public F_MENTIONEXONERATIONRepository(ISageContext context) : base(context) { }
	
		protected override string GetTableName()
		{
			return "F_MENTIONEXONERATION";
		}
 
		protected override F_MENTIONEXONERATION GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is listed first, so it is already true while the other properties are
			// assigned in the order written; it is cleared only after the item is complete.
			var newItem = new F_MENTIONEXONERATION
			{
					IsInitializing = true,
					MEX_No						= dataRow["MEX_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["MEX_No"],
					MEX_Intitule					= (string)dataRow["MEX_Intitule"],
					MEX_CodeMotif					= (string)dataRow["MEX_CodeMotif"],
					MEX_CodeCategorie					= (string)dataRow["MEX_CodeCategorie"],
					cbCreateur					= dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : (string)null,
					cbModification					= dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"],
					cbCreation					= dataRow["cbCreation"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbCreation"],
					cbCreationUser					= dataRow["cbCreationUser"] == System.DBNull.Value ? (System.Guid?)null : (System.Guid?)dataRow["cbCreationUser"]
			};
			newItem.IsInitializing = false;
			return newItem;
		}
		protected override SqlParameter GetSqlParameter(string fieldName, F_MENTIONEXONERATION item)
		{
			// The name is "@" plus the field name with diacritics removed; for example, "MEX_No"
			// gives "@MEX_No".
			var sqlParameter = new SqlParameter {
				ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName))
			};

			switch (fieldName)
			{
			case "MEX_No":
				sqlParameter.SqlDbType = SqlDbType.Int;
				
				if (!item.MEX_No.HasValue)
				{
					sqlParameter.Value = System.DBNull.Value;
				}
				else
				{
					sqlParameter.Value = item.MEX_No;
				}
				
				break;
			case "MEX_Intitule":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				// Unlike cbCreateur, the three VarChar fields get no null-to-DBNull conversion;
				// the property value is assigned unchanged.
				sqlParameter.Value = item.MEX_Intitule;
				break;
			case "MEX_CodeMotif":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				sqlParameter.Value = item.MEX_CodeMotif;
				break;
			case "MEX_CodeCategorie":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				sqlParameter.Value = item.MEX_CodeCategorie;
				break;
			case "cbCreateur":
				sqlParameter.SqlDbType = SqlDbType.Char;
				
				if (item.cbCreateur == null)
				{
					sqlParameter.Value = System.DBNull.Value;
				}
				else
				{
					sqlParameter.Value = item.cbCreateur;
				}
				
				break;
			case "cbModification":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				
				if (!item.cbModification.HasValue)
				{
					sqlParameter.Value = System.DBNull.Value;
				}
				else
				{
					sqlParameter.Value = item.cbModification;
				}
				
				break;
			case "cbCreation":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				
				if (!item.cbCreation.HasValue)
				{
					sqlParameter.Value = System.DBNull.Value;
				}
				else
				{
					sqlParameter.Value = item.cbCreation;
				}
				
				break;
			case "cbCreationUser":
				sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
				
				if (!item.cbCreationUser.HasValue)
				{
					sqlParameter.Value = System.DBNull.Value;
				}
				else
				{
					sqlParameter.Value = item.cbCreationUser;
				}
				
				break;
			// Any field name other than these nine yields null instead of a parameter.
			default:
				return null;
			}

			return sqlParameter;
		}
	}
}
