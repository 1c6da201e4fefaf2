/*
 * Maps the F_DOCCURRENTPIECE table, whose six columns are all read as nullable, to
 * F_DOCCURRENTPIECE objects and back to typed SqlParameters, through the three SageRepositoryV1
 * hooks. GetObjectFromDataRow and GetSqlParameter list the same columns with matching types, so
 * both must change together.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{	
	internal class F_DOCCURRENTPIECERepository : SageRepositoryV1<F_DOCCURRENTPIECE>
	{
		public F_DOCCURRENTPIECERepository(ISageContext context) : base(context)
		{
		}

		public override string GetTableName()
		{
            return "F_DOCCURRENTPIECE";
		}

		/// <summary>
		/// Every column here is nullable, so a NULL anywhere gives a null property rather than an
		/// exception. A missing column still throws ArgumentException, and a value boxed as an
		/// unexpected type throws InvalidCastException on the cast.
		/// </summary>
		public override F_DOCCURRENTPIECE GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is held true for all six assignments and cleared just before return.
			var item = new F_DOCCURRENTPIECE { IsInitializing = true };
            item.DC_Domaine = dataRow["DC_Domaine"] != DBNull.Value ? (short?)dataRow["DC_Domaine"] : null;
            item.DC_IdCol = dataRow["DC_IdCol"] != DBNull.Value ? (short?)dataRow["DC_IdCol"] : null;
            item.DC_Souche = dataRow["DC_Souche"] != DBNull.Value ? (short?)dataRow["DC_Souche"] : null;
            item.DC_Piece = dataRow["DC_Piece"] != DBNull.Value ? (string)dataRow["DC_Piece"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.IsInitializing = false;
			return item;
        }

		/// <summary>
		/// Yields null for any name outside the six cases; matching is ordinal and case-sensitive
		/// on the raw fieldName, while only the parameter name goes through
		/// TextHelper.RemoveDiacritics.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_DOCCURRENTPIECE item)
		{
			var param = new SqlParameter();
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			switch (fieldName) 
			{
				case "DC_Domaine":
					param.SqlDbType = SqlDbType.SmallInt;
					// A missing short is sent as DBNull.Value, because a null Value would leave
					// the parameter unsupplied.
					param.Value = item.DC_Domaine.HasValue ? item.DC_Domaine : (object) DBNull.Value;
					break;
				case "DC_IdCol":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.DC_IdCol.HasValue ? item.DC_IdCol : (object) DBNull.Value;
					break;
				case "DC_Souche":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.DC_Souche.HasValue ? item.DC_Souche : (object) DBNull.Value;
					break;
				case "DC_Piece":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.DC_Piece ?? (object)DBNull.Value;
					break;
				case "cbCreateur":
					param.SqlDbType = SqlDbType.Char;
					param.Value = item.cbCreateur ?? (object)DBNull.Value;
					break;
				case "cbModification":
					param.SqlDbType = SqlDbType.SmallDateTime;
					// SmallDateTime rounds to minutes and accepts only 1900-01-01 to 2079-06-06.
					param.Value = item.cbModification.HasValue ? item.cbModification : (object) DBNull.Value;
					break;
				default:
					return null;
			}

			return param;
		}
    }
}
