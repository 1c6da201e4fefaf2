/*
 * Maps rows of the F_FAMFOURNISS table to F_FAMFOURNISS objects and builds typed SqlParameter
 * values from their properties, through overrides on SageRepositoryV1. GetObjectFromDataRow reads
 * a DataRow column by column, and GetSqlParameter returns one parameter for a named column. The
 * two methods must therefore list the same columns with matching types. FA_CodeFamille and CT_Num
 * are read and written without null handling. Every other column turns DBNull into null when
 * reading, and null into DBNull.Value when writing.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
	internal class F_FAMFOURNISSRepository : SageRepositoryV1<F_FAMFOURNISS>
	{
		/// <summary>
		/// Hands the context to SageRepositoryV1 and keeps no state of its own.
		/// </summary>
		public F_FAMFOURNISSRepository(ISageContext context) : base(context)
		{

		}
		
		/// <summary>
		/// A fixed string that must name the table whose columns the two mapping methods refer to.
		/// </summary>
		public override string GetTableName()
		{
			return "F_FAMFOURNISS"; 
		}

		/// <summary>
		/// Each cast unboxes, so the column type must match exactly. Smallint columns map to short,
		/// and FF_Conversion, FF_Colisage, FF_QteMini, FF_Remise and FF_ConvDiv map to decimal; a
		/// double value in one of those decimal columns throws InvalidCastException. FA_CodeFamille
		/// and CT_Num throw on NULL, and a column missing from the row throws ArgumentException.
		/// </summary>
		public override F_FAMFOURNISS GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing comes first because initializer assignments run in written order, so
			// it is true while every other property is being set.
			var item =  new F_FAMFOURNISS()
			{
				IsInitializing = true,
				FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
				CT_Num = (string)dataRow["CT_Num"],
				FF_Unite = (dataRow["FF_Unite"] == System.DBNull.Value) ? null : (short?)dataRow["FF_Unite"],
				FF_Conversion = (dataRow["FF_Conversion"] == System.DBNull.Value) ? null : (decimal?)dataRow["FF_Conversion"],
				FF_DelaiAppro = (dataRow["FF_DelaiAppro"] == System.DBNull.Value) ? null : (short?)dataRow["FF_DelaiAppro"],
				FF_Garantie = (dataRow["FF_Garantie"] == System.DBNull.Value) ? null : (short?)dataRow["FF_Garantie"],
				FF_Colisage = (dataRow["FF_Colisage"] == System.DBNull.Value) ? null : (decimal?)dataRow["FF_Colisage"],
				FF_QteMini = (dataRow["FF_QteMini"] == System.DBNull.Value) ? null : (decimal?)dataRow["FF_QteMini"],
				FF_QteMont = (dataRow["FF_QteMont"] == System.DBNull.Value) ? null : (short?)dataRow["FF_QteMont"],
				EG_Champ = (dataRow["EG_Champ"] == System.DBNull.Value) ? null : (short?)dataRow["EG_Champ"],
				FF_Principal = (dataRow["FF_Principal"] == System.DBNull.Value) ? null : (short?)dataRow["FF_Principal"],
				FF_Devise = (dataRow["FF_Devise"] == System.DBNull.Value) ? null : (short?)dataRow["FF_Devise"],
				FF_Remise = (dataRow["FF_Remise"] == System.DBNull.Value) ? null : (decimal?)dataRow["FF_Remise"],
				FF_ConvDiv = (dataRow["FF_ConvDiv"] == System.DBNull.Value) ? null : (decimal?)dataRow["FF_ConvDiv"],
				FF_TypeRem = (dataRow["FF_TypeRem"] == System.DBNull.Value) ? null : (short?)dataRow["FF_TypeRem"],
				cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (string)dataRow["cbCreateur"] : null,
				cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? null : (System.DateTime?)dataRow["cbModification"],
			};
			// Lowered only once the whole initializer has succeeded; a failing cast leaves nothing
			// to return.
			item.IsInitializing = false;
			return item;
		}
	
		/// <summary>
		/// Gives a parameter named "@" plus the field name with diacritics stripped, typed and
		/// filled from the property of the same name. The result is null for any field name not
		/// handled by the switch.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_FAMFOURNISS item)
		{
			var sqlParameter = new SqlParameter();
			sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			switch (fieldName)
			{
				// FA_CodeFamille and CT_Num are both copied without DBNull substitution, matching
				// the reader, which casts them as never NULL.
				case "FA_CodeFamille":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					sqlParameter.Value = item.FA_CodeFamille;
					break;
				case "CT_Num":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					sqlParameter.Value = item.CT_Num;
					break;
				case "FF_Unite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// A null property is sent as DBNull.Value so that the server receives SQL
					// NULL; the remaining nullable columns follow the same pattern.
					if (item.FF_Unite == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_Unite;
					break;
				case "FF_Conversion":
					// Decimal columns set only SqlDbType here; no Precision or Scale is assigned.
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.FF_Conversion == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_Conversion;
					break;
				case "FF_DelaiAppro":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.FF_DelaiAppro == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_DelaiAppro;
					break;
				case "FF_Garantie":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.FF_Garantie == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_Garantie;
					break;
				case "FF_Colisage":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.FF_Colisage == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_Colisage;
					break;
				case "FF_QteMini":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.FF_QteMini == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_QteMini;
					break;
				case "FF_QteMont":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.FF_QteMont == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_QteMont;
					break;
				case "EG_Champ":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EG_Champ == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.EG_Champ;
					break;
				case "FF_Principal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.FF_Principal == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_Principal;
					break;
				case "FF_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.FF_Devise == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_Devise;
					break;
				case "FF_Remise":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.FF_Remise == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_Remise;
					break;
				case "FF_ConvDiv":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.FF_ConvDiv == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_ConvDiv;
					break;
				case "FF_TypeRem":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.FF_TypeRem == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FF_TypeRem;
					break;
				case "cbCreateur":
					// Fixed-length Char, unlike the VarChar used for the key columns.
					sqlParameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					// SmallDateTime has a narrower range than DateTime and keeps only minute
					// precision.
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.cbModification;
					break;
				// An unrecognised field name returns null rather than throwing, so callers must
				// test the result.
				default:
					return null;
			}

			return sqlParameter;
		}
	}
}
