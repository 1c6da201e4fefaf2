/*
 * Maps rows of the F_MODELER table to F_MODELER objects and back. GetObjectFromDataRow fills a DTO
 * from a DataRow, turning DBNull into null. GetSqlParameter builds one typed SqlParameter per
 * field, turning null into DBNull.Value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;


namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Repository class for F_MODELER
    /// </summary>
    internal class F_MODELERRepository : SageRepositoryV1<F_MODELER>
    {
		public F_MODELERRepository(ISageContext context)
			: base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_MODELER";
		}

		/// <summary>
		/// MR_No is cast straight to int, so a DBNull there throws InvalidCastException; the other
		/// three columns accept DBNull.
		/// </summary>
		public override F_MODELER GetObjectFromDataRow(DataRow dataRow)
		{
			F_MODELER dto = new F_MODELER
			{
				IsInitializing = true, 
				MR_No = (int)dataRow["MR_No"],
				MR_Intitule = dataRow["MR_Intitule"] != DBNull.Value ? (string)dataRow["MR_Intitule"] : null, 
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?)dataRow["cbModification"]};
			dto.IsInitializing = false;
			return dto;
		}

		public override SqlParameter GetSqlParameter(string fieldName, F_MODELER item)
		{
			SqlParameter parameter = new SqlParameter();
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			// Only the four listed column names are recognised, compared case-sensitively; any
			// other name returns null.
			switch (fieldName)
			{
				// MR_No is passed straight through, with no DBNull substitution.
				case "MR_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.MR_No;
					break;
				case "MR_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.MR_Intitule == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.MR_Intitule;
					break;
				case "cbCreateur":
					// cbCreateur is typed Char, unlike the VarChar text column above.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbModification;
					break;
				default:
					return null;
			}
			return parameter;
		}
    }
}
