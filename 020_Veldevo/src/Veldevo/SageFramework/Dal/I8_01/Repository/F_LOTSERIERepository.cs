/*
 * Maps rows of the F_LOTSERIE table to F_LOTSERIE objects and back, on top of SageRepositoryV1.
 * GetObjectFromDataRow turns one DataRow into a populated DTO and converts DBNull to null for the
 * nullable columns. GetSqlParameter builds one typed SqlParameter for a named field and converts
 * null back to DBNull.Value. Both methods list the same column names, so a column added to one
 * usually needs a matching entry in the other.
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
    /// Repository class for F_LOTSERIE
    /// </summary>
    internal class F_LOTSERIERepository : SageRepositoryV1<F_LOTSERIE>
    {
		public F_LOTSERIERepository(ISageContext context)
			: base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_LOTSERIE";
		}

		/// <summary>
		/// Reads every column by name, so a missing column makes the DataRow indexer throw. AR_Ref
		/// and DE_No are cast directly, so a DBNull in either throws InvalidCastException. The
		/// nullable casts unbox, so each column's CLR type must match exactly: LS_LotEpuise must
		/// arrive as short and LS_Qte as decimal.
		/// </summary>
		public override F_LOTSERIE GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing comes first in the initializer, so it is already true while each
			// later property is assigned.
			F_LOTSERIE dto = new F_LOTSERIE
			{
				IsInitializing = true, 
				AR_Ref = (string)dataRow["AR_Ref"],
				LS_NoSerie = dataRow["LS_NoSerie"] != DBNull.Value ? (string)dataRow["LS_NoSerie"] : null, 
				LS_Peremption = dataRow["LS_Peremption"] == DBNull.Value ? (DateTime?) null : (DateTime?)dataRow["LS_Peremption"], 
				LS_Fabrication = dataRow["LS_Fabrication"] == DBNull.Value ? (DateTime?) null : (DateTime?)dataRow["LS_Fabrication"], 
				LS_Qte = dataRow["LS_Qte"] == DBNull.Value ? (decimal?) null : (decimal?)dataRow["LS_Qte"], 
				LS_QteRestant = dataRow["LS_QteRestant"] == DBNull.Value ? (decimal?) null : (decimal?)dataRow["LS_QteRestant"], 
				LS_QteRes = dataRow["LS_QteRes"] == DBNull.Value ? (decimal?) null : (decimal?)dataRow["LS_QteRes"], 
				LS_LotEpuise = dataRow["LS_LotEpuise"] == DBNull.Value ? (short?) null : (short?)dataRow["LS_LotEpuise"], 
				DE_No = (int)dataRow["DE_No"], 
				DL_NoIn = dataRow["DL_NoIn"] == DBNull.Value ? (int?) null : (int?)dataRow["DL_NoIn"], 
				DL_NoOut = dataRow["DL_NoOut"] == DBNull.Value ? (int?) null : (int?)dataRow["DL_NoOut"], 
				LS_MvtStock = dataRow["LS_MvtStock"] == DBNull.Value ? (short?) null : (short?)dataRow["LS_MvtStock"], 
				LS_Complement = dataRow["LS_Complement"] != DBNull.Value ? (string)dataRow["LS_Complement"] : null, 
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?)dataRow["cbModification"]};
			// Cleared only after every column is set, so assignments that callers make later
			// happen with the flag false.
			dto.IsInitializing = false;
			return dto;
		}

		/// <summary>
		/// Returns a parameter named with an @ prefix, typed and valued from the matching property.
		/// For example, "LS_Qte" gives SqlDbType.Decimal holding item.LS_Qte, or DBNull.Value when
		/// it is null.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_LOTSERIE item)
		{
			SqlParameter parameter = new SqlParameter();
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			// Matching is ordinal and case-sensitive, so "ls_qte" falls through to the default
			// branch.
			switch (fieldName)
			{
				// AR_Ref and DE_No are the only fields here assigned without a DBNull check.
				case "AR_Ref":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.AR_Ref;
					break;
				case "LS_NoSerie":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.LS_NoSerie == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_NoSerie;
					break;
				case "LS_Peremption":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.LS_Peremption == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_Peremption;
					break;
				case "LS_Fabrication":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.LS_Fabrication == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_Fabrication;
					break;
				case "LS_Qte":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.LS_Qte == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_Qte;
					break;
				case "LS_QteRestant":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.LS_QteRestant == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_QteRestant;
					break;
				case "LS_QteRes":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.LS_QteRes == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_QteRes;
					break;
				case "LS_LotEpuise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.LS_LotEpuise == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_LotEpuise;
					break;
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.DE_No;
					break;
				case "DL_NoIn":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.DL_NoIn == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.DL_NoIn;
					break;
				case "DL_NoOut":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.DL_NoOut == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.DL_NoOut;
					break;
				case "LS_MvtStock":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.LS_MvtStock == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_MvtStock;
					break;
				case "LS_Complement":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.LS_Complement == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.LS_Complement;
					break;
				case "cbCreateur":
					// cbCreateur is typed Char, while the other text fields use VarChar.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbModification;
					break;
				// An unknown field name yields null instead of a parameter, so callers must check
				// the result.
				default:
					return null;
			}
			return parameter;
		}
    }
}
