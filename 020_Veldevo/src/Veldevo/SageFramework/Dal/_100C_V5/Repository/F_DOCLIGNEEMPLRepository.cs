/*
 * Maps rows of the F_DOCLIGNEEMPL table to F_DOCLIGNEEMPL objects and back to typed SQL
 * parameters, on top of SageRepositoryV1. GetTableName names the table, GetObjectFromDataRow
 * builds an object from one fetched row, and GetSqlParameter turns one named field into a
 * parameter. DL_No and DP_No are read and written as plain ints, while every other column maps
 * DBNull to null and back.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_DOCLIGNEEMPLRepository : SageRepositoryV1<F_DOCLIGNEEMPL>
	{
		#region Constructor

		public F_DOCLIGNEEMPLRepository(ISageContext context)
			: base(context)
		{
			
		}

		#endregion
		
		#region Overrides

		public override string GetTableName()
		{
			return "F_DOCLIGNEEMPL";
		}

		public override F_DOCLIGNEEMPL GetObjectFromDataRow(DataRow dataRow)
		{
			// DL_No and DP_No are cast to int inside the initializer with no DBNull test, so a row
			// with either column null throws InvalidCastException. IsInitializing is assigned
			// first and stays true until the remaining columns are copied.
			F_DOCLIGNEEMPL obj = new F_DOCLIGNEEMPL() { IsInitializing = true, DL_No = (int)dataRow["DL_No"], DP_No = (int)dataRow["DP_No"] };

			// The quantity columns are unboxed as decimal, so the row must hold decimal values or
			// DBNull here. Another numeric type, such as double, throws on the cast.
			obj.DL_Qte = dataRow["DL_Qte"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Qte"];
			obj.DL_QteAControler = dataRow["DL_QteAControler"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QteAControler"];
			obj.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
			obj.cbModification = dataRow["cbModification"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
			obj.cbCreation = dataRow["cbCreation"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"];
			obj.cbCreationUser = dataRow["cbCreationUser"] == System.DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"];

			obj.IsInitializing = false;

			return obj;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNEEMPL item)
		{
			SqlParameter param = new SqlParameter();
			// The field name with diacritics removed becomes the parameter name, so "DL_Qte" gives
			// "@DL_Qte".
			param.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			
			switch(fieldName)
			{
				// Unlike the other cases, the two int fields are passed through without a DBNull
				// substitution.
				case "DL_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
					param.Value = item.DL_No;
					break;
				case "DP_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
					param.Value = item.DP_No;
					break;
				case "DL_Qte":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
					param.Value = item.DL_Qte == null ? (object)DBNull.Value : item.DL_Qte;
					break;
				case "DL_QteAControler":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
					param.Value = item.DL_QteAControler == null ? (object)DBNull.Value : item.DL_QteAControler;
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
				// Any name other than the eight mapped columns returns null instead of a
				// parameter.
				default:
					return null;
			}
			
			return param;
		}
		#endregion
	}
}
