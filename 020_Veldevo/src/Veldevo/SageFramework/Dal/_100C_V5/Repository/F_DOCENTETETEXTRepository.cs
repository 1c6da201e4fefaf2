/*
 * Maps rows of the F_DOCENTETETEXT table to F_DOCENTETETEXT objects and back to typed SQL
 * parameters, on top of SageRepositoryV1. GetTableName supplies the table name.
 * GetObjectFromDataRow copies each column of a fetched row into a new object. GetSqlParameter
 * builds one parameter per field name, turning null into DBNull for every column.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_DOCENTETETEXTRepository : SageRepositoryV1<F_DOCENTETETEXT>
	{
		#region Constructor

		public F_DOCENTETETEXTRepository(ISageContext context)
			: base(context)
		{
			
		}

		#endregion

		#region Overrides

		public override string GetTableName()
		{
			return "F_DOCENTETETEXT";
		}

		public override F_DOCENTETETEXT GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing stays true while the columns are copied and is set back to false only
			// after the last one, so the returned object always has it cleared.
			F_DOCENTETETEXT obj = new F_DOCENTETETEXT() { IsInitializing = true };

			// Each column is unboxed straight to its nullable type. A column missing from the row,
			// or one holding another CLR type, throws instead of being skipped.
			obj.ET_No = dataRow["ET_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["ET_No"];
			obj.ET_Text = dataRow["ET_Text"] != System.DBNull.Value ? (string)dataRow["ET_Text"] : null;
			obj.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
			obj.cbModification = dataRow["cbModification"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
			obj.cbCreation = dataRow["cbCreation"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"];
			obj.cbCreationUser = dataRow["cbCreationUser"] == System.DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"];

			obj.IsInitializing = false;

			return obj;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETETEXT item)
		{
			SqlParameter param = new SqlParameter();
			// Diacritics are removed from the field name before the @ prefix is added, so "ET_No"
			// becomes "@ET_No".
			param.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			
			switch(fieldName)
			{
				case "ET_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
					param.Value = item.ET_No == null ? (object)DBNull.Value : item.ET_No;
					break;
				case "ET_Text":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					param.Value = item.ET_Text == null ? (object)DBNull.Value : item.ET_Text;
					break;
				case "cbCreateur":
					param.SqlDbType = System.Data.SqlDbType.Char;
					param.Value = item.cbCreateur == null ? (object)DBNull.Value : item.cbCreateur;
					break;
				case "cbModification":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
					param.Value = item.cbModification == null ? (object)DBNull.Value : item.cbModification;
					break;
				case "cbCreation":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
					param.Value = item.cbCreation == null ? (object)DBNull.Value : item.cbCreation;
					break;
				case "cbCreationUser":
					param.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
					param.Value = item.cbCreationUser == null ? (object)DBNull.Value : item.cbCreationUser;
					break;
				// A name outside the six mapped columns returns null rather than a parameter, so
				// this method throws nothing for an unknown field.
				default:
					return null;
			}
			
			return param;
		}
		#endregion
	}
}
