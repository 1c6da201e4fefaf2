/*
 * Maps rows of the F_FAMTARIF table to F_FAMTARIF objects and back, through three overrides of the
 * base repository SageRepositoryV1. GetTableName supplies the table name. GetObjectFromDataRow
 * reads the 13 columns of a DataRow into a new object. GetSqlParameter does the reverse for one
 * named field at a time and builds a typed SqlParameter from the object's value. Both directions
 * use the same column names, and every nullable value is mapped between C# null and DBNull.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Declares no fields or state of its own: everything beyond these three overrides comes from
    /// SageRepositoryV1&lt;F_FAMTARIF&gt;.
    /// </summary>
    internal class F_FAMTARIFRepository : SageRepositoryV1<F_FAMTARIF>
    {
        /// <summary>
        /// The context is only handed on to the base constructor.
        /// </summary>
        public F_FAMTARIFRepository(ISageContext context)
            : base(context)
        {
        }

        public override string GetTableName()
        {
            // A fixed literal with no schema prefix.
            return "F_FAMTARIF";
        }

        /// <summary>
        /// Columns are read by name, and DataRow's string indexer throws ArgumentException for a
        /// column that is not in the table, so the source DataTable must carry all 13 columns.
        /// Unboxing needs the exact stored type: a column that arrives as int instead of smallint
        /// makes the (short?) cast throw InvalidCastException.
        /// </summary>
        public override F_FAMTARIF GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first assignment in the initializer, so it is already true
            // while the other properties are set in the order written. FA_CodeFamille is the only
            // column read without a DBNull test, so a NULL there throws InvalidCastException.
            var result = new F_FAMTARIF()
            {
                IsInitializing = true,
                FA_CodeFamille = (string)dataRow["FA_CodeFamille"],

                FT_Categorie = (dataRow["FT_Categorie"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["FT_Categorie"],
                FT_Coef = (dataRow["FT_Coef"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["FT_Coef"],
                FT_PrixTTC = (dataRow["FT_PrixTTC"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["FT_PrixTTC"],
                FT_Arrondi = (dataRow["FT_Arrondi"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["FT_Arrondi"],
                FT_QteMont = (dataRow["FT_QteMont"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["FT_QteMont"],
                EG_Champ = (dataRow["EG_Champ"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["EG_Champ"],
                FT_Devise = (dataRow["FT_Devise"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["FT_Devise"],
                FT_Remise = (dataRow["FT_Remise"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["FT_Remise"],
                FT_Calcul = (dataRow["FT_Calcul"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["FT_Calcul"],
                FT_TypeRem = (dataRow["FT_TypeRem"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["FT_TypeRem"],
                cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value) ? null : (string)dataRow["cbCreateur"],
                cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"],
            };
            // Cleared only after every column has been assigned, so any property set after this
            // point happens with the flag false.
            result.IsInitializing = false;
            return result;
        }

        /// <summary>
        /// Builds one parameter for one field. Example: "FT_Remise" with item.FT_Remise = 2.5 gives
        /// a Decimal parameter with value 2.5; with FT_Remise null it gives the same type with
        /// DBNull.Value. A name with no case below gives null, which the caller has to handle.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_FAMTARIF item)
        {
            var result = new SqlParameter();
            // The parameter name is cleaned with RemoveDiacritics, but the switch below tests the
            // raw fieldName. Matching is therefore exact and case-sensitive.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                // The key column has no null branch: its value is passed on exactly as it stands
                // on the item.
                case "FA_CodeFamille":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (object)item.FA_CodeFamille;
                    break;
                case "FT_Categorie":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.FT_Categorie.HasValue)
                    {
                        // DBNull.Value rather than null, because ADO.NET treats a parameter whose
                        // Value is null as not supplied, while DBNull sends SQL NULL.
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_Categorie;
                    }
                    break;
                case "FT_Coef":
                    // FT_Coef and FT_Remise are the only Decimal fields in this table; the rest
                    // besides the key and the cb columns are SmallInt.
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.FT_Coef.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_Coef;
                    }
                    break;
                case "FT_PrixTTC":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.FT_PrixTTC.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_PrixTTC;
                    }
                    break;
                case "FT_Arrondi":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.FT_Arrondi.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_Arrondi;
                    }
                    break;
                case "FT_QteMont":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.FT_QteMont.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_QteMont;
                    }
                    break;
                case "EG_Champ":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EG_Champ.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.EG_Champ;
                    }
                    break;
                case "FT_Devise":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.FT_Devise.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_Devise;
                    }
                    break;
                case "FT_Remise":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.FT_Remise.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_Remise;
                    }
                    break;
                case "FT_Calcul":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.FT_Calcul.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_Calcul;
                    }
                    break;
                case "FT_TypeRem":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.FT_TypeRem.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.FT_TypeRem;
                    }
                    break;
                case "cbCreateur":
                    // A reference type, so the test is for null instead of HasValue. Char is a
                    // fixed-length SQL type.
                    result.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // SmallDateTime has a narrower range and only minute precision compared with
                    // .NET DateTime.
                    result.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = (object)item.cbModification;
                    }
                    break;
                default:
                    // Reached for any name not listed, including one that differs only in letter
                    // case.
                    return null;
            }
            return result;
        }

    }
}
