/*
 * Translates between the F_FAMTARIF table and F_FAMTARIF objects for the generic SageRepositoryV1
 * base, which receives the table name, a row reader and a per-field parameter builder through
 * these overrides. Reading turns each nullable column into a nullable property. Writing turns each
 * property back into a typed SqlParameter and sends missing values as DBNull.Value. The thirteen
 * columns handled by GetObjectFromDataRow and the thirteen cases of GetSqlParameter line up one to
 * one, and the SQL types chosen for writing mirror the CLR types unboxed while reading.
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
	internal class F_FAMTARIFRepository : SageRepositoryV1<F_FAMTARIF>
	{
		public F_FAMTARIFRepository(ISageContext context)
			: base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_FAMTARIF";
		}

		/// <summary>
		/// Creates one object per row by indexing every column by name, so a row missing any of the
		/// thirteen columns makes the indexer throw.
		/// </summary>
		public override F_FAMTARIF GetObjectFromDataRow(DataRow dataRow)
		{
			F_FAMTARIF obj = new F_FAMTARIF();
			// The flag marks the object as being populated until every property is set, and is
			// reset before the object is returned.
			obj.IsInitializing = true;
			// A NULL family code cannot be cast to string and throws, so rows are expected to
			// carry this key.
			obj.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
			// Smallint columns arrive boxed as Int16, and the short unbox requires exactly that
			// type; DBNull maps to null.
			obj.FT_Categorie = ((dataRow["FT_Categorie"] != DBNull.Value) ? new short?((short)dataRow["FT_Categorie"]) : ((short?)null));
			// Coefficient and discount are unboxed as decimal, so the columns must hold decimal
			// values, not float.
			obj.FT_Coef = ((dataRow["FT_Coef"] != DBNull.Value) ? new decimal?((decimal)dataRow["FT_Coef"]) : ((decimal?)null));
			obj.FT_PrixTTC = ((dataRow["FT_PrixTTC"] != DBNull.Value) ? new short?((short)dataRow["FT_PrixTTC"]) : ((short?)null));
			obj.FT_Arrondi = ((dataRow["FT_Arrondi"] != DBNull.Value) ? new short?((short)dataRow["FT_Arrondi"]) : ((short?)null));
			obj.FT_QteMont = ((dataRow["FT_QteMont"] != DBNull.Value) ? new short?((short)dataRow["FT_QteMont"]) : ((short?)null));
			obj.EG_Champ = ((dataRow["EG_Champ"] != DBNull.Value) ? new short?((short)dataRow["EG_Champ"]) : ((short?)null));
			obj.FT_Devise = ((dataRow["FT_Devise"] != DBNull.Value) ? new short?((short)dataRow["FT_Devise"]) : ((short?)null));
			obj.FT_Remise = ((dataRow["FT_Remise"] != DBNull.Value) ? new decimal?((decimal)dataRow["FT_Remise"]) : ((decimal?)null));
			obj.FT_Calcul = ((dataRow["FT_Calcul"] != DBNull.Value) ? new short?((short)dataRow["FT_Calcul"]) : ((short?)null));
			obj.FT_TypeRem = ((dataRow["FT_TypeRem"] != DBNull.Value) ? new short?((short)dataRow["FT_TypeRem"]) : ((short?)null));
			obj.cbCreateur = ((dataRow["cbCreateur"] != DBNull.Value) ? ((string)dataRow["cbCreateur"]) : null);
			obj.cbModification = ((dataRow["cbModification"] != DBNull.Value) ? new DateTime?((DateTime)dataRow["cbModification"]) : ((DateTime?)null));
			obj.IsInitializing = false;
			return obj;
		}

		/// <summary>
		/// Maps one field name to a parameter whose SqlDbType matches the type read for that column
		/// in GetObjectFromDataRow.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_FAMTARIF item)
		{
			SqlParameter parameter = new SqlParameter();
			// The name comes from RemoveDiacritics applied to the field name and prefixed with
			// "@", while the case labels compare the raw name.
			parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
			// The comparison is ordinal and case-sensitive; any name outside the thirteen labels
			// falls through to default.
			switch (fieldName)
			{
			case "FA_CodeFamille":
				parameter.SqlDbType = SqlDbType.VarChar;
				parameter.Value = item.FA_CodeFamille;
				break;
			case "FT_Categorie":
				parameter.SqlDbType = SqlDbType.SmallInt;
				// For FT_Categorie = 2 the value is a boxed short 2 typed SmallInt; for null it is
				// DBNull.Value, which writes SQL NULL.
				parameter.Value = ((item.FT_Categorie.HasValue ? ((object)item.FT_Categorie.Value) : ((object)DBNull.Value)));
				break;
			case "FT_Coef":
				parameter.SqlDbType = SqlDbType.Decimal;
				parameter.Value = ((item.FT_Coef.HasValue ? ((object)item.FT_Coef.Value) : ((object)DBNull.Value)));
				break;
			case "FT_PrixTTC":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FT_PrixTTC.HasValue ? ((object)item.FT_PrixTTC.Value) : ((object)DBNull.Value)));
				break;
			case "FT_Arrondi":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FT_Arrondi.HasValue ? ((object)item.FT_Arrondi.Value) : ((object)DBNull.Value)));
				break;
			case "FT_QteMont":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FT_QteMont.HasValue ? ((object)item.FT_QteMont.Value) : ((object)DBNull.Value)));
				break;
			case "EG_Champ":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.EG_Champ.HasValue ? ((object)item.EG_Champ.Value) : ((object)DBNull.Value)));
				break;
			case "FT_Devise":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FT_Devise.HasValue ? ((object)item.FT_Devise.Value) : ((object)DBNull.Value)));
				break;
			case "FT_Remise":
				parameter.SqlDbType = SqlDbType.Decimal;
				parameter.Value = ((item.FT_Remise.HasValue ? ((object)item.FT_Remise.Value) : ((object)DBNull.Value)));
				break;
			case "FT_Calcul":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FT_Calcul.HasValue ? ((object)item.FT_Calcul.Value) : ((object)DBNull.Value)));
				break;
			case "FT_TypeRem":
				parameter.SqlDbType = SqlDbType.SmallInt;
				parameter.Value = ((item.FT_TypeRem.HasValue ? ((object)item.FT_TypeRem.Value) : ((object)DBNull.Value)));
				break;
			case "cbCreateur":
				// The creator is sent as fixed-length Char, unlike the VarChar key, and a null
				// string becomes DBNull.Value.
				parameter.SqlDbType = SqlDbType.Char;
				parameter.Value = ((item.cbCreateur != null) ? ((object)item.cbCreateur) : ((object)DBNull.Value));
				break;
			case "cbModification":
				// A smalldatetime column keeps only minute precision, so seconds in cbModification
				// are not preserved at the server.
				parameter.SqlDbType = SqlDbType.SmallDateTime;
				parameter.Value = ((item.cbModification.HasValue ? ((object)item.cbModification.Value) : ((object)DBNull.Value)));
				break;
			default:
				// No parameter is built for an unrecognized field; the method returns null and the
				// instance created above is dropped.
				return null;
			}
			return parameter;
		}
	}
}
