using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Class qui gère les opérations sur la table F_DOCLIGNETEXT.
    /// </summary>	
	internal class F_DOCLIGNETEXTRepository : SageRepositoryV1<F_DOCLIGNETEXT>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public F_DOCLIGNETEXTRepository(ISageContext context) 
			: base(context)
		{
		}

		/// <summary>
		/// Gets the name of the table used by this repository.
		/// </summary>
		/// <returns>The name of the F_DOCLIGNETEXT table.</returns>
		public override string GetTableName()
		{
			return "F_DOCLIGNETEXT";
		}

		/// <summary>
		/// Converts a data row from the database to an F_DOCLIGNETEXT object.
		/// </summary>
		/// <param name="dataRow">The data row from the database.</param>
		/// <returns>An F_DOCLIGNETEXT object populated with data from the data row.</returns>
		public override F_DOCLIGNETEXT GetObjectFromDataRow(DataRow dataRow)
		{
			// Properties are assigned while IsInitializing is true and it is reset only after the
			// last column, so the returned object always has it false.
			F_DOCLIGNETEXT obj = new F_DOCLIGNETEXT { IsInitializing = true };
			// An explicit unboxing cast needs the boxed type to match exactly: an int column
			// unboxes to int?, but a bigint or smallint column throws InvalidCastException. A
			// column missing from the row throws ArgumentException.
			obj.DT_No = dataRow["DT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DT_No"];
			obj.DT_Text = dataRow["DT_Text"] == DBNull.Value ? (string)null : (string)dataRow["DT_Text"];
			obj.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"];
			obj.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
			obj.cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"];
			obj.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"];
			obj.IsInitializing = false;
			return obj;
		}

		/// <summary>
		/// Creates a SQL parameter for the specified field and item.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <param name="item">The F_DOCLIGNETEXT item.</param>
		/// <returns>A SqlParameter object for the specified field and item, or null if the field name is not recognized.</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNETEXT item)
		{
			// Only the parameter name has diacritics removed; the switch below still compares the
			// raw fieldName, case-sensitively.
			SqlParameter parameter = new SqlParameter {ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName)) };
			switch(fieldName)
			{
				case "DT_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DT_No.HasValue) {
						// A null Value would mean no value was supplied for the parameter, so
						// DBNull.Value is needed to send SQL NULL.
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DT_No;
					}
					break;
				case "DT_Text":
					// No Size is set, so it is taken from the string's length on each call.
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DT_Text == null) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DT_Text;
					}
					break;
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbCreateur;
					}
					break;
				case "cbModification":
					// A SQL datetime column only accepts dates from 1753-01-01, so
					// DateTime.MinValue (0001-01-01) is out of range.
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbModification.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbModification;
					}
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbCreation.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbCreation;
					}
					break;
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbCreationUser;
					}
					break;
				default:
					// Unknown field names return null rather than throwing, so callers must check
					// for null.
					return null;
			}
			return parameter;	
		}
}
}
