/*
 * Maps rows of the F_FAMTARIF table to F_FAMTARIF objects and maps single fields back into typed
 * SQL parameters, by overriding the hooks of SageRepositoryV1. GetObjectFromDataRow reads every
 * column by name and turns DBNull into null for each nullable property. GetSqlParameter goes the
 * other way one named field at a time, turning null back into DBNull.Value. Both methods use the
 * same column names and the same CLR types, so a value that is read and then written keeps its
 * NULL or its number. A column added to the DTO has to be added to both methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_FAMTARIFRepository : SageRepositoryV1<F_FAMTARIF>
    {
        /// <summary>
        /// The context is only forwarded to the base constructor; this class keeps no fields of its
        /// own.
        /// </summary>
        public F_FAMTARIFRepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            // Plain literal with no schema prefix; every column name read below must exist in a
            // table of this name.
            return "F_FAMTARIF";
        }

        public override F_FAMTARIF GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first assignment in the initializer, so it is already true
            // while every other property is set. FA_CodeFamille is cast without a DBNull test, so
            // a NULL in that column throws InvalidCastException; every other column is tested
            // first. The casts unbox, so each column's stored type must be exactly the one named:
            // a short? cast on a column that comes back as int also throws.
            var item = new F_FAMTARIF() { IsInitializing = true, FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
                                            FT_Categorie = dataRow["FT_Categorie"] != DBNull.Value
                                            ? (short?)dataRow["FT_Categorie"] : default(short?),
                                            FT_Coef = dataRow["FT_Coef"] != DBNull.Value
                                            ? (decimal?)dataRow["FT_Coef"] : default(decimal?),
                                            FT_PrixTTC = dataRow["FT_PrixTTC"] != DBNull.Value
                                            ? (short?)dataRow["FT_PrixTTC"] : default(short?),
                                            FT_Arrondi = dataRow["FT_Arrondi"] != DBNull.Value
                                            ? (short?)dataRow["FT_Arrondi"] : default(short?),
                                            FT_QteMont = dataRow["FT_QteMont"] != DBNull.Value
                                            ? (short?)dataRow["FT_QteMont"] : default(short?),
                                            EG_Champ = dataRow["EG_Champ"] != DBNull.Value
                                            ? (short?)dataRow["EG_Champ"] : default(short?),
                                            FT_Devise = dataRow["FT_Devise"] != DBNull.Value
                                            ? (short?)dataRow["FT_Devise"] : default(short?),
                                            FT_Remise = dataRow["FT_Remise"] != DBNull.Value
                                            ? (decimal?)dataRow["FT_Remise"] : default(decimal?),
                                            FT_Calcul = dataRow["FT_Calcul"] != DBNull.Value
                                            ? (short?)dataRow["FT_Calcul"] : default(short?),
                                            FT_TypeRem = dataRow["FT_TypeRem"] != DBNull.Value
                                            ? (short?)dataRow["FT_TypeRem"] : default(short?),
                                            cbCreateur = dataRow["cbCreateur"] != DBNull.Value
                                            ? (string)dataRow["cbCreateur"] : default(string),
                                            cbModification = dataRow["cbModification"] != DBNull.Value
                                            ? (DateTime?)dataRow["cbModification"] : default(DateTime?)};
            // Cleared here, after the whole initializer has run, so callers only ever receive
            // items with the flag off.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds one parameter for the column named fieldName, taking its value from item. For
        /// example, fieldName "FT_Coef" with item.FT_Coef null yields a Decimal parameter whose
        /// Value is DBNull.Value; with FT_Coef 1.5 the Value is 1.5.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_FAMTARIF item)
        {
            var p = new SqlParameter();
            // The parameter name is "@" followed by fieldName as returned by
            // TextHelper.RemoveDiacritics, while the switch below matches the raw fieldName.
            p.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is exact and case-sensitive, so "ft_coef" or any unlisted column falls to
            // default.
            switch (fieldName)
            {
                // The key column is passed through as is, with no DBNull substitution, mirroring
                // its unchecked cast on read.
                case "FA_CodeFamille":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    p.Value = item.FA_CodeFamille;
                    break;
                case "FT_Categorie":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // A missing value goes out as DBNull.Value, which SqlClient sends as SQL NULL;
                    // a Value left as plain null would make the parameter count as not supplied.
                    if (item.FT_Categorie.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_Categorie;
                       break;
                case "FT_Coef":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.FT_Coef.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_Coef;
                       break;
                case "FT_PrixTTC":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.FT_PrixTTC.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_PrixTTC;
                       break;
                case "FT_Arrondi":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.FT_Arrondi.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_Arrondi;
                       break;
                case "FT_QteMont":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.FT_QteMont.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_QteMont;
                       break;
                case "EG_Champ":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.EG_Champ.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.EG_Champ;
                       break;
                case "FT_Devise":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.FT_Devise.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_Devise;
                       break;
                case "FT_Remise":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.FT_Remise.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_Remise;
                       break;
                case "FT_Calcul":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.FT_Calcul.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_Calcul;
                       break;
                case "FT_TypeRem":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.FT_TypeRem.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.FT_TypeRem;
                       break;
                case "cbCreateur":
                    p.SqlDbType = System.Data.SqlDbType.Char;
                    // cbCreateur is a string, so it is tested against null rather than HasValue;
                    // an empty string is kept as a value, not turned into NULL.
                    if (item.cbCreateur == null)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.cbCreateur;
                       break;
                case "cbModification":
                    // SmallDateTime has a narrower range and coarser precision than DateTime, so
                    // the value the server stores can differ from the one set here.
                    p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.cbModification;
                       break;
                // An unknown field name returns null instead of throwing, so callers have to check
                // the result before adding it to a command.
                default:
                return null;

            }

            return p;
        }
    }
}
