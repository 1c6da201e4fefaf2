/*
 * Maps F_LIVRAISON rows to F_LIVRAISON objects and turns any one of their properties back into a
 * typed SQL parameter. A row holds LI_No, CT_Num, address and contact text, three short codes and
 * the cb columns. Reading goes through GetObjectFromDataRow, which holds IsInitializing true until
 * every property is set. Writing goes through GetSqlParameter one field name at a time, and its
 * switch must list the same column names as the reader. Only LI_No and CT_Num are read without a
 * null check, and every other column maps between null and DBNull.Value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_LIVRAISONRepository : SageRepositoryV1<F_LIVRAISON>
    {
        public F_LIVRAISONRepository(ISageContext context) : base(context) {}

        public override string GetTableName()
        {
            return "F_LIVRAISON";
        }

        public override F_LIVRAISON GetObjectFromDataRow(DataRow dataRow)
        {
            // LI_No and CT_Num are cast straight from the row, so a DBNull in either throws
            // InvalidCastException. The nullable text columns are cast to string, and the three
            // short columns unbox only from a boxed short. Each of these yields null when its cell
            // is DBNull.
            F_LIVRAISON result = new F_LIVRAISON
            {
                IsInitializing = true,
                LI_No = (int)dataRow["LI_No"],
                CT_Num = (string)dataRow["CT_Num"],
                LI_Intitule = dataRow["LI_Intitule"] != DBNull.Value ? (string)dataRow["LI_Intitule"] : null,
                LI_Adresse = dataRow["LI_Adresse"] != DBNull.Value ? (string)dataRow["LI_Adresse"] : null,
                LI_Complement = dataRow["LI_Complement"] != DBNull.Value ? (string)dataRow["LI_Complement"] : null,
                LI_CodePostal = dataRow["LI_CodePostal"] != DBNull.Value ? (string)dataRow["LI_CodePostal"] : null,
                LI_Ville = dataRow["LI_Ville"] != DBNull.Value ? (string)dataRow["LI_Ville"] : null,
                LI_CodeRegion = dataRow["LI_CodeRegion"] != DBNull.Value ? (string)dataRow["LI_CodeRegion"] : null,
                LI_Pays = dataRow["LI_Pays"] != DBNull.Value ? (string)dataRow["LI_Pays"] : null,
                LI_Contact = dataRow["LI_Contact"] != DBNull.Value ? (string)dataRow["LI_Contact"] : null,
                N_Expedition = dataRow["N_Expedition"] != DBNull.Value ? (short?)dataRow["N_Expedition"] : null,
                N_Condition = dataRow["N_Condition"] != DBNull.Value ? (short?)dataRow["N_Condition"] : null,
                LI_Principal = dataRow["LI_Principal"] != DBNull.Value ? (short?)dataRow["LI_Principal"] : null,
                LI_Telephone = dataRow["LI_Telephone"] != DBNull.Value ? (string)dataRow["LI_Telephone"] : null,
                LI_Telecopie = dataRow["LI_Telecopie"] != DBNull.Value ? (string)dataRow["LI_Telecopie"] : null,
                LI_EMail = dataRow["LI_EMail"] != DBNull.Value ? (string)dataRow["LI_EMail"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
            };
            // IsInitializing is cleared only after the initializer has assigned every column, so
            // the object is returned with the flag false.
            result.IsInitializing = false;

            return result;
        }

        /// <summary>
        /// Produces the parameter for one column. Its name is "@" plus fieldName after
        /// RemoveDiacritics, and its type and value come from the matching case. The item is read
        /// but never changed.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_LIVRAISON item)
        {
            SqlParameter param = new SqlParameter
            {
                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics())
            };

            switch (fieldName)
            {
                case "LI_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.LI_No;
                    break;
                case "CT_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    // CT_Num, like LI_No above, is passed without a DBNull substitution, so
                    // whatever CT_Num holds, null included, is assigned to Value as is.
                    param.Value = item.CT_Num;
                    break;
                case "LI_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    // Nullable strings use ?? with an object cast so both operands share a type. A
                    // null LI_Intitule becomes DBNull.Value, and SQL Server receives NULL.
                    param.Value = item.LI_Intitule ?? (object)DBNull.Value;
                    break;
                case "LI_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_Adresse ?? (object)DBNull.Value;
                    break;
                case "LI_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_Complement ?? (object)DBNull.Value;
                    break;
                case "LI_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_CodePostal ?? (object)DBNull.Value;
                    break;
                case "LI_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_Ville ?? (object)DBNull.Value;
                    break;
                case "LI_CodeRegion":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_CodeRegion ?? (object)DBNull.Value;
                    break;
                case "LI_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_Pays ?? (object)DBNull.Value;
                    break;
                case "LI_Contact":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_Contact ?? (object)DBNull.Value;
                    break;
                case "N_Expedition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // With N_Expedition set to 2, the parameter carries a boxed short 2 typed as
                    // SmallInt. With no value, it carries DBNull.Value.
                    param.Value = item.N_Expedition.HasValue ? (object)item.N_Expedition : DBNull.Value;
                    break;
                case "N_Condition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.N_Condition.HasValue ? (object)item.N_Condition : DBNull.Value;
                    break;
                case "LI_Principal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.LI_Principal.HasValue ? (object)item.LI_Principal : DBNull.Value;
                    break;
                case "LI_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_Telephone ?? (object)DBNull.Value;
                    break;
                case "LI_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_Telecopie ?? (object)DBNull.Value;
                    break;
                case "LI_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.LI_EMail ?? (object)DBNull.Value;
                    break;
                case "cbCreateur":
                    // cbCreateur is typed Char, a fixed-length type, while every other text column
                    // in this switch is VarChar.
                    param.SqlDbType = SqlDbType.Char;
                    param.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                case "cbModification":
                    // SQL Server's smalldatetime rounds to the minute and accepts only dates from
                    // 1900 through 2079, so a cbModification outside that range cannot be stored.
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    param.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                // A field name not handled above, such as a listed column name in different
                // casing, yields null instead of a parameter.
                default:
                    return null;
            }

            return param;
        }
    }
}
