/*
 * Maps rows of the F_FAMCOMPTA table to F_FAMCOMPTA objects, and turns single properties of such
 * an object back into typed SqlParameter values. It does this through overrides on the generic
 * SageRepositoryV1 base. GetTableName supplies the table name, GetObjectFromDataRow reads each
 * column of a DataRow into the matching property, and GetSqlParameter builds one parameter for a
 * given column name. Both mapping methods handle the same column set, so a column added to one
 * needs a matching entry in the other. Nullable columns appear as DBNull.Value on the database
 * side and as null in the object.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
	internal class F_FAMCOMPTARepository : SageRepositoryV1<F_FAMCOMPTA>
	{
		/// <summary>
		/// Passes the context straight to SageRepositoryV1 and adds no state of its own.
		/// </summary>
		public F_FAMCOMPTARepository(ISageContext context) : base(context)
		{

		}
		
		/// <summary>
		/// A fixed string that must name the table whose columns GetObjectFromDataRow and
		/// GetSqlParameter refer to.
		/// </summary>
		public override string GetTableName()
		{
			return "F_FAMCOMPTA"; 
		}

		/// <summary>
		/// Reads every column by name, so a DataRow lacking any of these columns throws
		/// ArgumentException. FA_CodeFamille is cast without a DBNull check and throws
		/// InvalidCastException on NULL, while every other column turns DBNull into null. The casts
		/// unbox, so the stored type must match exactly: FCP_Type must hold a short, and an int
		/// value there would throw.
		/// </summary>
		public override F_FAMCOMPTA GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is listed first because object initializer assignments run in written
			// order, so the flag is already true while every column property below is set.
			var item =  new F_FAMCOMPTA()
			{
				IsInitializing = true, 
				FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
				FCP_Type = (dataRow["FCP_Type"] == System.DBNull.Value) ? null : (short?)dataRow["FCP_Type"],
				FCP_Champ = (dataRow["FCP_Champ"] == System.DBNull.Value) ? null : (short?)dataRow["FCP_Champ"],
				FCP_ComptaCPT_CompteG = (dataRow["FCP_ComptaCPT_CompteG"] != System.DBNull.Value) ? (string)dataRow["FCP_ComptaCPT_CompteG"] : null,
				FCP_ComptaCPT_CompteA = (dataRow["FCP_ComptaCPT_CompteA"] != System.DBNull.Value) ? (string)dataRow["FCP_ComptaCPT_CompteA"] : null,
				FCP_ComptaCPT_Taxe1 = (dataRow["FCP_ComptaCPT_Taxe1"] != System.DBNull.Value) ? (string)dataRow["FCP_ComptaCPT_Taxe1"] : null,
				FCP_ComptaCPT_Taxe2 = (dataRow["FCP_ComptaCPT_Taxe2"] != System.DBNull.Value) ? (string)dataRow["FCP_ComptaCPT_Taxe2"] : null,
				FCP_ComptaCPT_Taxe3 = (dataRow["FCP_ComptaCPT_Taxe3"] != System.DBNull.Value) ? (string)dataRow["FCP_ComptaCPT_Taxe3"] : null,
				FCP_ComptaCPT_Date1 = (dataRow["FCP_ComptaCPT_Date1"] == System.DBNull.Value) ? null : (System.DateTime?)dataRow["FCP_ComptaCPT_Date1"],
				FCP_ComptaCPT_Date2 = (dataRow["FCP_ComptaCPT_Date2"] == System.DBNull.Value) ? null : (System.DateTime?)dataRow["FCP_ComptaCPT_Date2"],
				FCP_ComptaCPT_Date3 = (dataRow["FCP_ComptaCPT_Date3"] == System.DBNull.Value) ? null : (System.DateTime?)dataRow["FCP_ComptaCPT_Date3"],
				FCP_ComptaCPT_TaxeAnc1 = (dataRow["FCP_ComptaCPT_TaxeAnc1"] != System.DBNull.Value) ? (string)dataRow["FCP_ComptaCPT_TaxeAnc1"] : null,
				FCP_ComptaCPT_TaxeAnc2 = (dataRow["FCP_ComptaCPT_TaxeAnc2"] != System.DBNull.Value) ? (string)dataRow["FCP_ComptaCPT_TaxeAnc2"] : null,
				FCP_ComptaCPT_TaxeAnc3 = (dataRow["FCP_ComptaCPT_TaxeAnc3"] != System.DBNull.Value) ? (string)dataRow["FCP_ComptaCPT_TaxeAnc3"] : null,
				FCP_TypeFacture = (dataRow["FCP_TypeFacture"] == System.DBNull.Value) ? null : (short?)dataRow["FCP_TypeFacture"],
				cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (string)dataRow["cbCreateur"] : null,
				cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? null : (System.DateTime?)dataRow["cbModification"],
			};
			// Cleared only after all properties are assigned; if any cast above throws, no
			// half-filled item is returned.
			item.IsInitializing = false;
			return item;
		}
	
		/// <summary>
		/// Returns a parameter named "@" plus the field name with diacritics removed by TextHelper.
		/// Its SqlDbType and value come from the matching property of item. The result is null when
		/// fieldName is not one of this table's columns.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_FAMCOMPTA item)
		{
			var sqlParameter = new SqlParameter();
			sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			// Matching is exact and case-sensitive, so "fcp_type" reaches the default branch and
			// yields null.
			switch (fieldName)
			{
				case "FA_CodeFamille":
					// Copied as is, without the DBNull substitution used for the nullable columns,
					// matching the reader, which casts this column as never NULL.
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					sqlParameter.Value = item.FA_CodeFamille;
					break;
				case "FCP_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					// A null property becomes DBNull.Value, since SqlParameter sends SQL NULL only
					// for DBNull; every nullable column below repeats this pattern.
					if (item.FCP_Type == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_Type;
					break;
				case "FCP_Champ":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.FCP_Champ == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_Champ;
					break;
				case "FCP_ComptaCPT_CompteG":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.FCP_ComptaCPT_CompteG == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_CompteG;
					break;
				case "FCP_ComptaCPT_CompteA":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.FCP_ComptaCPT_CompteA == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_CompteA;
					break;
				case "FCP_ComptaCPT_Taxe1":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.FCP_ComptaCPT_Taxe1 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_Taxe1;
					break;
				case "FCP_ComptaCPT_Taxe2":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.FCP_ComptaCPT_Taxe2 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_Taxe2;
					break;
				case "FCP_ComptaCPT_Taxe3":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.FCP_ComptaCPT_Taxe3 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_Taxe3;
					break;
				case "FCP_ComptaCPT_Date1":
					// The three date columns use DateTime, whereas cbModification uses
					// SmallDateTime, whose range is narrower and whose precision stops at the
					// minute.
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (item.FCP_ComptaCPT_Date1 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_Date1;
					break;
				case "FCP_ComptaCPT_Date2":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (item.FCP_ComptaCPT_Date2 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_Date2;
					break;
				case "FCP_ComptaCPT_Date3":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (item.FCP_ComptaCPT_Date3 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_Date3;
					break;
				case "FCP_ComptaCPT_TaxeAnc1":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.FCP_ComptaCPT_TaxeAnc1 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_TaxeAnc1;
					break;
				case "FCP_ComptaCPT_TaxeAnc2":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.FCP_ComptaCPT_TaxeAnc2 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_TaxeAnc2;
					break;
				case "FCP_ComptaCPT_TaxeAnc3":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.FCP_ComptaCPT_TaxeAnc3 == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_ComptaCPT_TaxeAnc3;
					break;
				case "FCP_TypeFacture":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.FCP_TypeFacture == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.FCP_TypeFacture;
					break;
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char, unlike the VarChar used for the
					// other text columns.
					sqlParameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null) sqlParameter.Value = System.DBNull.Value;
					else sqlParameter.Value = item.cbModification;
					break;
				// Unknown field names give null instead of an exception, so callers must check the
				// result before adding it to a command.
				default:
					return null;
			}

			return sqlParameter;
		}
	}
}
