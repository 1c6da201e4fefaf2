/*
 * Maps rows of the F_PAYS table to F_PAYS objects and back. GetObjectFromDataRow fills a DTO from
 * a DataRow and keeps IsInitializing true while its properties are set. GetSqlParameter produces
 * one typed SqlParameter for a named field. All ten columns are nullable in both directions, with
 * DBNull read as null and null written as DBNull.Value.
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
    /// Repository class for F_PAYS
    /// </summary>
    internal class F_PAYSRepository : SageRepositoryV1<F_PAYS>
    {
		public F_PAYSRepository(ISageContext context)
			: base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_PAYS";
		}

		/// <summary>
		/// Unlike the other repositories, no column here is cast without a DBNull check, so a row
		/// whose values are all NULL still yields a DTO. Unboxing still needs exact types: PA_SEPA
		/// must be short, PA_No int, and PA_Assurance and PA_Transport decimal.
		/// </summary>
		public override F_PAYS GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is assigned first, so it stays true while every later column is
			// copied in.
			F_PAYS dto = new F_PAYS
			{
				IsInitializing = true, 
				PA_Intitule = dataRow["PA_Intitule"] != DBNull.Value ? (string)dataRow["PA_Intitule"] : null, 
				PA_Code = dataRow["PA_Code"] != DBNull.Value ? (string)dataRow["PA_Code"] : null, 
				PA_CodeEdi = dataRow["PA_CodeEdi"] != DBNull.Value ? (string)dataRow["PA_CodeEdi"] : null, 
				PA_Assurance = dataRow["PA_Assurance"] == DBNull.Value ? (decimal?) null : (decimal?)dataRow["PA_Assurance"], 
				PA_Transport = dataRow["PA_Transport"] == DBNull.Value ? (decimal?) null : (decimal?)dataRow["PA_Transport"], 
				PA_CodeISO2 = dataRow["PA_CodeISO2"] != DBNull.Value ? (string)dataRow["PA_CodeISO2"] : null, 
				PA_SEPA = dataRow["PA_SEPA"] == DBNull.Value ? (short?) null : (short?)dataRow["PA_SEPA"], 
				PA_No = dataRow["PA_No"] == DBNull.Value ? (int?) null : (int?)dataRow["PA_No"], 
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?)dataRow["cbModification"]};
			// Reset only after the whole initializer has run.
			dto.IsInitializing = false;
			return dto;
		}

		/// <summary>
		/// The name is @ plus the field name after TextHelper.RemoveDiacritics. For example,
		/// "PA_No" with PA_No null yields an Int parameter valued DBNull.Value.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_PAYS item)
		{
			SqlParameter parameter = new SqlParameter();
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				case "PA_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.PA_Intitule == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.PA_Intitule;
					break;
				case "PA_Code":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.PA_Code == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.PA_Code;
					break;
				case "PA_CodeEdi":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.PA_CodeEdi == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.PA_CodeEdi;
					break;
				case "PA_Assurance":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.PA_Assurance == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.PA_Assurance;
					break;
				case "PA_Transport":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.PA_Transport == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.PA_Transport;
					break;
				case "PA_CodeISO2":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.PA_CodeISO2 == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.PA_CodeISO2;
					break;
				case "PA_SEPA":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.PA_SEPA == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.PA_SEPA;
					break;
				case "PA_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.PA_No == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.PA_No;
					break;
				// cbCreateur is typed Char, while the other text fields use VarChar.
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbModification;
					break;
				// Unrecognised or differently cased names return null.
				default:
					return null;
			}
			return parameter;
		}
    }
}
