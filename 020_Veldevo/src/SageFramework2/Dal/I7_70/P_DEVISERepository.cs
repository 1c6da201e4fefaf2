/*
 * Maps the nineteen columns of the P_DEVISE table between DataRow cells, P_DEVISE properties and
 * SqlClient parameters for SageRepository<P_DEVISE>. The columns fall into four kinds: text read
 * as string and sent as VarChar, short integers read as short? and sent as SmallInt, decimals read
 * as decimal? and sent as Decimal, and one date, D_AncDate, read as DateTime? and sent as
 * SmallDateTime. GetObjectFromDataRow fills all nineteen in one pass, while GetSqlParameter is
 * called for one column by name. Both methods name exactly the same columns, so adding, renaming
 * or retyping a column means changing both.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class P_DEVISERepository : SageRepository<P_DEVISE>
    {
        /// <summary>
        /// Takes the context and hands it unchanged to the base class. The type adds no fields, so
        /// each override depends only on its arguments.
        /// </summary>
        public P_DEVISERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a constant table name that does not depend on the context passed to the
        /// constructor.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_DEVISE";
        }

        /// <summary>
        /// Copies the row into a new object column by column. Each assignment reads a different
        /// column, so their order does not change the result. IsInitializing is raised before the
        /// first assignment and cleared after the last.
        /// </summary>
        protected override P_DEVISE GetObjectFromDataRow(DataRow dataRow)
        {
            P_DEVISE p_DEVISE = new P_DEVISE { IsInitializing = true };

            // Every string column follows the same pattern: DBNull becomes null, and anything else
            // is cast to string, which throws if the cell holds a non-string value.
            p_DEVISE.D_Intitule = dataRow["D_Intitule"] != DBNull.Value ? (string)dataRow["D_Intitule"] : (string)null;
            p_DEVISE.D_Format = dataRow["D_Format"] != DBNull.Value ? (string)dataRow["D_Format"] : (string)null;
            // D_Cours, D_CoursP, D_CoursClot and D_AncCours need the cell to hold a boxed decimal.
            // A double from a float column would make the unboxing throw InvalidCastException.
            p_DEVISE.D_Cours = dataRow["D_Cours"] != DBNull.Value ? (decimal?)dataRow["D_Cours"] : (decimal?)null;
            p_DEVISE.D_CoursP = dataRow["D_CoursP"] != DBNull.Value ? (decimal?)dataRow["D_CoursP"] : (decimal?)null;
            p_DEVISE.D_Monnaie = dataRow["D_Monnaie"] != DBNull.Value ? (string)dataRow["D_Monnaie"] : (string)null;
            p_DEVISE.D_SousMonnaie = dataRow["D_SousMonnaie"] != DBNull.Value ? (string)dataRow["D_SousMonnaie"] : (string)null;
            p_DEVISE.D_CodeISO = dataRow["D_CodeISO"] != DBNull.Value ? (string)dataRow["D_CodeISO"] : (string)null;
            p_DEVISE.D_Sigle = dataRow["D_Sigle"] != DBNull.Value ? (string)dataRow["D_Sigle"] : (string)null;
            // The short? casts for D_Mode, N_DeviseCot, D_AncMode, N_DeviseAncCot, D_CodeRemise,
            // D_Euro and cbIndice need an Int16 in the cell. An int column would throw here
            // instead of being narrowed.
            p_DEVISE.D_Mode = dataRow["D_Mode"] != DBNull.Value ? (short?)dataRow["D_Mode"] : (short?)null;
            p_DEVISE.N_DeviseCot = dataRow["N_DeviseCot"] != DBNull.Value ? (short?)dataRow["N_DeviseCot"] : (short?)null;
            p_DEVISE.D_CoursClot = dataRow["D_CoursClot"] != DBNull.Value ? (decimal?)dataRow["D_CoursClot"] : (decimal?)null;
            // D_AncDate is the only date column. A DBNull cell gives a null DateTime?, not
            // DateTime.MinValue.
            p_DEVISE.D_AncDate = dataRow["D_AncDate"] != DBNull.Value ? (DateTime?)dataRow["D_AncDate"] : (DateTime?)null;
            p_DEVISE.D_AncCours = dataRow["D_AncCours"] != DBNull.Value ? (decimal?)dataRow["D_AncCours"] : (decimal?)null;
            p_DEVISE.D_AncMode = dataRow["D_AncMode"] != DBNull.Value ? (short?)dataRow["D_AncMode"] : (short?)null;
            p_DEVISE.N_DeviseAncCot = dataRow["N_DeviseAncCot"] != DBNull.Value ? (short?)dataRow["N_DeviseAncCot"] : (short?)null;
            p_DEVISE.D_CodeRemise = dataRow["D_CodeRemise"] != DBNull.Value ? (short?)dataRow["D_CodeRemise"] : (short?)null;
            p_DEVISE.D_Euro = dataRow["D_Euro"] != DBNull.Value ? (short?)dataRow["D_Euro"] : (short?)null;
            // D_CodeISONum is read as a string, not a number, and is written back as VarChar.
            p_DEVISE.D_CodeISONum = dataRow["D_CodeISONum"] != DBNull.Value ? (string)dataRow["D_CodeISONum"] : (string)null;
            p_DEVISE.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : (short?)null;

            // The flag is cleared only after all nineteen columns are set; if any cast above
            // throws, no object is returned at all.
            p_DEVISE.IsInitializing = false;
            return p_DEVISE;
        }

        /// <summary>
        /// Builds one parameter for the column named by fieldName and takes its value from item.
        /// The name is always set before the switch, and the type and value are set only inside the
        /// matching case, so every parameter returned has all three filled in.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_DEVISE item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The name is "@" followed by StringTool.RemoveDiacritics applied to fieldName. The
            // switch below compares fieldName as given, not this result.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // Each case sets the SqlDbType that matches the property's C# type, then stores either
            // the value or DBNull.Value. For example, with D_Cours null, "D_Cours" yields a
            // Decimal parameter holding DBNull.Value; with D_Cours set to 1.5m, it holds the boxed
            // decimal 1.5.
            switch (fieldName)
            {
                case "D_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // SqlClient sends DBNull.Value as SQL NULL but does not send a Value of plain
                    // null that way, which is why every case substitutes DBNull.Value for null.
                    if (item.D_Intitule == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Intitule;
                        break;
                    }
                case "D_Format":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Format == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Format;
                        break;
                    }
                case "D_Cours":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_Cours == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        // Assigning the nullable property boxes its underlying decimal, so the
                        // parameter holds a decimal, not a Nullable<decimal>.
                        sqlParameter.Value = item.D_Cours;
                        break;
                    }
                case "D_CoursP":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_CoursP == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CoursP;
                        break;
                    }
                case "D_Monnaie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Monnaie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Monnaie;
                        break;
                    }
                case "D_SousMonnaie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_SousMonnaie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_SousMonnaie;
                        break;
                    }
                case "D_CodeISO":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeISO == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CodeISO;
                        break;
                    }
                case "D_Sigle":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Sigle == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Sigle;
                        break;
                    }
                case "D_Mode":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Mode == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Mode;
                        break;
                    }
                case "N_DeviseCot":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCot == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_DeviseCot;
                        break;
                    }
                case "D_CoursClot":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_CoursClot == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CoursClot;
                        break;
                    }
                case "D_AncDate":
                    // SmallDateTime has a narrower range and coarser precision than DateTime. A
                    // D_AncDate set in code outside that range, or one carrying seconds, may be
                    // rejected or rounded when sent.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.D_AncDate == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AncDate;
                        break;
                    }
                case "D_AncCours":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_AncCours == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AncCours;
                        break;
                    }
                case "D_AncMode":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AncMode == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AncMode;
                        break;
                    }
                case "N_DeviseAncCot":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseAncCot == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_DeviseAncCot;
                        break;
                    }
                case "D_CodeRemise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CodeRemise == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CodeRemise;
                        break;
                    }
                case "D_Euro":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Euro == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Euro;
                        break;
                    }
                case "D_CodeISONum":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeISONum == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CodeISONum;
                        break;
                    }
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                        break;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbIndice;
                        break;
                    }
                // Returns null for any name outside the nineteen cases, including names that
                // differ only in case such as "d_cours"; the caller gets no exception.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
