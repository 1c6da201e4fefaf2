/*
 * Converts between rows of the F_LIVRAISON table and F_LIVRAISON objects. GetObjectFromDataRow
 * copies all eighteen columns from a DataRow. It requires LI_No and CT_Num and maps DBNull to null
 * for the rest. GetSqlParameter produces one typed SqlParameter for a named field and sends null
 * values as DBNull.Value. Text columns are VarChar except cbCreateur, which is Char, and the three
 * short codes are SmallInt. GetTableName pairs these mappings with their table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Each of the eighteen column names appears twice, once as a DataRow index and once as a
    /// switch case. Adding or renaming a column means editing both places.
    /// </summary>
    internal class F_LIVRAISONRepository : SageRepositoryV1<F_LIVRAISON>
    {
        public F_LIVRAISONRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName() => $"F_LIVRAISON";

        /// <summary>
        /// LI_No is unboxed to int and CT_Num is cast to string with no DBNull check. A row lacking
        /// either value throws InvalidCastException instead of producing an object. The other
        /// sixteen columns fall back to null. IsInitializing is set before the other members and
        /// cleared after them, so the flag is on while every property is populated.
        /// </summary>
        public override F_LIVRAISON GetObjectFromDataRow(DataRow dataRow) { var item = new F_LIVRAISON
            {
                IsInitializing = true,
                LI_No = (int)dataRow["LI_No"],
                CT_Num = (string)dataRow["CT_Num"],
                LI_Intitule = dataRow["LI_Intitule"] != System.DBNull.Value ? (string)dataRow["LI_Intitule"] : null,
                LI_Adresse = dataRow["LI_Adresse"] != System.DBNull.Value ? (string)dataRow["LI_Adresse"] : null,
                LI_Complement = dataRow["LI_Complement"] != System.DBNull.Value ? (string)dataRow["LI_Complement"] : null,
                LI_CodePostal = dataRow["LI_CodePostal"] != System.DBNull.Value ? (string)dataRow["LI_CodePostal"] : null,
                LI_Ville = dataRow["LI_Ville"] != System.DBNull.Value ? (string)dataRow["LI_Ville"] : null,
                LI_CodeRegion = dataRow["LI_CodeRegion"] != System.DBNull.Value ? (string)dataRow["LI_CodeRegion"] : null,
                LI_Pays = dataRow["LI_Pays"] != System.DBNull.Value ? (string)dataRow["LI_Pays"] : null,
                LI_Contact = dataRow["LI_Contact"] != System.DBNull.Value ? (string)dataRow["LI_Contact"] : null,
                N_Expedition = dataRow["N_Expedition"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Expedition"],
                N_Condition = dataRow["N_Condition"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Condition"],
                LI_Principal = dataRow["LI_Principal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["LI_Principal"],
                LI_Telephone = dataRow["LI_Telephone"] != System.DBNull.Value ? (string)dataRow["LI_Telephone"] : null,
                LI_Telecopie = dataRow["LI_Telecopie"] != System.DBNull.Value ? (string)dataRow["LI_Telecopie"] : null,
                LI_EMail = dataRow["LI_EMail"] != System.DBNull.Value ? (string)dataRow["LI_EMail"] : null,
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]
            }; item.IsInitializing = false; return item; }

        /// <summary>
        /// The parameter name is '@' plus TextHelper.RemoveDiacritics(fieldName). The case is
        /// chosen from the raw fieldName, so callers must pass the exact column spelling used
        /// below.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_LIVRAISON item)
        {
            SqlParameter param = new SqlParameter { ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}" };
            switch (fieldName)
            {
                case "LI_No":
                    param.SqlDbType = SqlDbType.Int;
                    // LI_No is a non-nullable int and is always sent as its value, 0 included; it
                    // never becomes DBNull.
                    param.Value = item.LI_No;

                    break;
                case "CT_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    // CT_Num is passed as it is, with no DBNull fallback, matching its required
                    // read. A null here leaves Value null, and ADO.NET then reports the parameter
                    // as not supplied when the command runs.
                    param.Value = item.CT_Num;

                    break;
                case "LI_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    // This pattern repeats for each optional text field through LI_EMail. Null
                    // becomes DBNull.Value, so the column is written as SQL NULL. An empty string
                    // is sent as an empty VarChar, not as NULL.
                    if (item.LI_Intitule == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Intitule;

                    break;
                case "LI_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Adresse == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Adresse;

                    break;
                case "LI_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Complement == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Complement;

                    break;
                case "LI_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_CodePostal == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_CodePostal;

                    break;
                case "LI_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Ville == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Ville;

                    break;
                case "LI_CodeRegion":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_CodeRegion == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_CodeRegion;

                    break;
                case "LI_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Pays == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Pays;

                    break;
                case "LI_Contact":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Contact == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Contact;

                    break;
                case "N_Expedition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // The three SmallInt codes, N_Expedition, N_Condition and LI_Principal, use
                    // the same null test. A value such as 2 is boxed as a short and sent
                    // unchanged.
                    if (item.N_Expedition == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.N_Expedition;

                    break;
                case "N_Condition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Condition == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.N_Condition;

                    break;
                case "LI_Principal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.LI_Principal == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Principal;

                    break;
                case "LI_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Telephone == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Telephone;

                    break;
                case "LI_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Telecopie == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_Telecopie;

                    break;
                case "LI_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_EMail == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_EMail;

                    break;
                case "cbCreateur":
                    // Char rather than VarChar, with no Size set, so the length comes from the
                    // string given.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbCreateur;

                    break;
                case "cbModification":
                    // SmallDateTime rounds to the minute and accepts only 1900-01-01 through
                    // 2079-06-06.
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbModification;

                    break;
                default:
                    // An unknown field name gives null rather than an exception.
                    return null;
            }

            return param;
        }
    }
}
