/*
 * Converts rows of the F_FAMTARIFQTE table into F_FAMTARIFQTE objects and converts object fields
 * back into SQL parameters, as the table-specific half of a SageRepositoryV1 repository.
 * GetTableName supplies the table name. GetObjectFromDataRow reads one DataRow into a new object.
 * GetSqlParameter builds one typed SqlParameter for one named field. Both mapping methods cover
 * the same eleven columns and translate between DBNull.Value and null in opposite directions, so a
 * column added to one method needs a matching entry in the other.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
namespace Veldevo.SageFramework.Dal._100C.Repository
{
	internal class F_FAMTARIFQTERepository : SageRepositoryV1<F_FAMTARIFQTE>
	{
		public F_FAMTARIFQTERepository(ISageContext context)
			: base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_FAMTARIFQTE";
		}

		/// <summary>
		/// Builds a fresh object from one row, reading every column by name, so the row must
		/// contain all eleven columns or the indexer throws.
		/// </summary>
		public override F_FAMTARIFQTE GetObjectFromDataRow(DataRow dataRow)
		{
			F_FAMTARIFQTE obj = new F_FAMTARIFQTE();
			// The flag is true only while the columns are copied and is cleared just before the
			// object is returned.
			obj.IsInitializing = true;
			// The family code is cast without a DBNull check, so a NULL in this column makes the
			// cast throw InvalidCastException.
			obj.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
			obj.FQ_RefCF = ((dataRow["FQ_RefCF"] != DBNull.Value) ? ((string)dataRow["FQ_RefCF"]) : null);
			// Unboxing needs the stored value to be exactly a decimal; DBNull becomes null, and a
			// stored 10.50 becomes 10.50m.
			obj.FQ_BorneSup = ((dataRow["FQ_BorneSup"] != DBNull.Value) ? new decimal?((decimal)dataRow["FQ_BorneSup"]) : ((decimal?)null));
			obj.FQ_Remise01REM_Valeur = ((dataRow["FQ_Remise01REM_Valeur"] != DBNull.Value) ? new decimal?((decimal)dataRow["FQ_Remise01REM_Valeur"]) : ((decimal?)null));
			// The type columns must come back as Int16, since unboxing a boxed int to short
			// throws.
			obj.FQ_Remise01REM_Type = ((dataRow["FQ_Remise01REM_Type"] != DBNull.Value) ? new short?((short)dataRow["FQ_Remise01REM_Type"]) : ((short?)null));
			obj.FQ_Remise02REM_Valeur = ((dataRow["FQ_Remise02REM_Valeur"] != DBNull.Value) ? new decimal?((decimal)dataRow["FQ_Remise02REM_Valeur"]) : ((decimal?)null));
			obj.FQ_Remise02REM_Type = ((dataRow["FQ_Remise02REM_Type"] != DBNull.Value) ? new short?((short)dataRow["FQ_Remise02REM_Type"]) : ((short?)null));
			obj.FQ_Remise03REM_Valeur = ((dataRow["FQ_Remise03REM_Valeur"] != DBNull.Value) ? new decimal?((decimal)dataRow["FQ_Remise03REM_Valeur"]) : ((decimal?)null));
			obj.FQ_Remise03REM_Type = ((dataRow["FQ_Remise03REM_Type"] != DBNull.Value) ? new short?((short)dataRow["FQ_Remise03REM_Type"]) : ((short?)null));
			obj.cbCreateur = ((dataRow["cbCreateur"] != DBNull.Value) ? ((string)dataRow["cbCreateur"]) : null);
			obj.cbModification = ((dataRow["cbModification"] != DBNull.Value) ? new DateTime?((DateTime)dataRow["cbModification"]) : ((DateTime?)null));
			obj.IsInitializing = false;
			return obj;
		}

		/// <summary>
		/// Returns a parameter for one field of the item, typed to match the column, or null when
		/// the field name has no case.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_FAMTARIFQTE item)
		{
			SqlParameter parameter = new SqlParameter();
			// The parameter name is "@" plus the field name after RemoveDiacritics; the switch
			// below still matches on the unaltered name.
			parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
			// Matching is exact and case-sensitive, so "fq_bornesup" reaches the default branch.
			switch (fieldName)
			{
			case "FA_CodeFamille":
				parameter.SqlDbType = SqlDbType.VarChar;
				// The key is passed as is, with no DBNull mapping, in line with the non-null read
				// above.
				parameter.Value = item.FA_CodeFamille;
				break;
			case "FQ_RefCF":
				parameter.SqlDbType = SqlDbType.VarChar;
				// DBNull.Value sends SQL NULL; a plain null Value would make SqlClient treat the
				// parameter as not supplied.
				parameter.Value = ((item.FQ_RefCF != null) ? ((object)item.FQ_RefCF) : ((object)DBNull.Value));
				break;
			case "FQ_BorneSup":
				parameter.SqlDbType = SqlDbType.Decimal;
				// With FQ_BorneSup = null the value is DBNull.Value; with 12.5m it is a boxed
				// decimal 12.5 typed Decimal.
				parameter.Value = ((item.FQ_BorneSup.HasValue ? ((object)item.FQ_BorneSup.Value) : ((object)DBNull.Value)));
				break;
			case "FQ_Remise01REM_Valeur":
				parameter.SqlDbType = SqlDbType.Decimal;
				parameter.Value = ((item.FQ_Remise01REM_Valeur.HasValue ? ((object)item.FQ_Remise01REM_Valeur.Value) : ((object)DBNull.Value)));
				break;
			case "FQ_Remise01REM_Type":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FQ_Remise01REM_Type.HasValue ? ((object)item.FQ_Remise01REM_Type.Value) : ((object)DBNull.Value)));
				break;
			case "FQ_Remise02REM_Valeur":
				parameter.SqlDbType = SqlDbType.Decimal;
				parameter.Value = ((item.FQ_Remise02REM_Valeur.HasValue ? ((object)item.FQ_Remise02REM_Valeur.Value) : ((object)DBNull.Value)));
				break;
			case "FQ_Remise02REM_Type":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FQ_Remise02REM_Type.HasValue ? ((object)item.FQ_Remise02REM_Type.Value) : ((object)DBNull.Value)));
				break;
			case "FQ_Remise03REM_Valeur":
				parameter.SqlDbType = SqlDbType.Decimal;
				parameter.Value = ((item.FQ_Remise03REM_Valeur.HasValue ? ((object)item.FQ_Remise03REM_Valeur.Value) : ((object)DBNull.Value)));
				break;
			case "FQ_Remise03REM_Type":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FQ_Remise03REM_Type.HasValue ? ((object)item.FQ_Remise03REM_Type.Value) : ((object)DBNull.Value)));
				break;
			case "cbCreateur":
				parameter.SqlDbType = SqlDbType.Char;
				parameter.Value = ((item.cbCreateur != null) ? ((object)item.cbCreateur) : ((object)DBNull.Value));
				break;
			case "cbModification":
				parameter.SqlDbType = SqlDbType.SmallDateTime;
				parameter.Value = ((item.cbModification.HasValue ? ((object)item.cbModification.Value) : ((object)DBNull.Value)));
				break;
			// An unknown field name yields null rather than a parameter, so callers must check the
			// result.
			default:
				return null;
			}
			return parameter;
		}
	}
}
