/*
 * Reads rows of F_TARIFREMISE into F_TARIFREMISE objects and turns named fields back into
 * SqlParameters, supplying the three overrides SageRepositoryV1 expects. The integer TF_No is the
 * only column read without a DBNull test. The bound, the three value-and-type discount pairs,
 * cbCreateur and cbModification may all be NULL. The reader and the parameter switch use the same
 * column names, so a column added to one needs a matching entry in the other.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_TARIFREMISERepository : SageRepositoryV1<F_TARIFREMISE>
    {
        /// <summary>
        /// The context goes straight to the base class; this type holds no fields.
        /// </summary>
        public F_TARIFREMISERepository(ISageContext context)
            :base(context)
        {

        }
		public override string GetTableName()
        {
            return "F_TARIFREMISE";
        }
        /// <summary>
        /// Each column named below must be present in the row and boxed as the exact type its
        /// property uses, or the indexer or the unboxing cast throws.
        /// </summary>
        public override F_TARIFREMISE GetObjectFromDataRow(DataRow dataRow)
        {
            F_TARIFREMISE output = new F_TARIFREMISE();
            // The flag is true while the properties are filled and false once the object is handed
            // back.
            output.IsInitializing = true;
            // TF_No is unboxed to int directly, so a NULL or non-int value throws
            // InvalidCastException instead of producing a default.
            output.TF_No = (int)dataRow["TF_No"];
            // A NULL TR_BorneSup becomes null. Any other value must already be a System.Decimal,
            // as SqlClient returns for decimal and numeric columns.
            output.TR_BorneSup = dataRow["TR_BorneSup"] != System.DBNull.Value ? (decimal?)dataRow["TR_BorneSup"] : null;
            // The three discounts repeat the same pattern: the value as decimal? and the type as
            // short?. A row with TR_Remise02REM_Valeur 2.5 and TR_Remise02REM_Type 1 yields 2.5m
            // and 1.
            output.TR_Remise01REM_Valeur = dataRow["TR_Remise01REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["TR_Remise01REM_Valeur"] : null;
            // The short? cast only succeeds for a column read as Int16, such as smallint. An int
            // column throws here.
            output.TR_Remise01REM_Type = dataRow["TR_Remise01REM_Type"] != System.DBNull.Value ? (short?)dataRow["TR_Remise01REM_Type"] : null;
            output.TR_Remise02REM_Valeur = dataRow["TR_Remise02REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["TR_Remise02REM_Valeur"] : null;
            output.TR_Remise02REM_Type = dataRow["TR_Remise02REM_Type"] != System.DBNull.Value ? (short?)dataRow["TR_Remise02REM_Type"] : null;
            output.TR_Remise03REM_Valeur = dataRow["TR_Remise03REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["TR_Remise03REM_Valeur"] : null;
            output.TR_Remise03REM_Type = dataRow["TR_Remise03REM_Type"] != System.DBNull.Value ? (short?)dataRow["TR_Remise03REM_Type"] : null;
            output.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            output.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null;
            output.IsInitializing = false;
            return output;
        }
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFREMISE item)
        {
            SqlParameter parameter = new SqlParameter();
            // The parameter name is "@" plus fieldName passed through RemoveDiacritics. The switch
            // below matches on the raw fieldName.
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // Case labels are exact, case-sensitive column names, so a differently cased name
            // reaches default.
            switch (fieldName)
            {      
            case "TF_No":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    // TF_No is a plain int, so it is always sent as its value and never as DBNull.
                    parameter.Value = item.TF_No;
                    break;
                }       
            case "TR_BorneSup":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    // Every optional field follows this rule: an empty nullable or a null string
                    // becomes DBNull.Value, which is what sends SQL NULL.
                    if (!item.TR_BorneSup.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TR_BorneSup.Value;
                    }
                    break;
                }       
            case "TR_Remise01REM_Valeur":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TR_Remise01REM_Valeur.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TR_Remise01REM_Valeur.Value;
                    }
                    break;
                }       
            case "TR_Remise01REM_Type":
                {
                    // The discount type fields are sent as SmallInt to match their short
                    // properties.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TR_Remise01REM_Type.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TR_Remise01REM_Type.Value;
                    }
                    break;
                }       
            case "TR_Remise02REM_Valeur":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TR_Remise02REM_Valeur.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TR_Remise02REM_Valeur.Value;
                    }
                    break;
                }       
            case "TR_Remise02REM_Type":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TR_Remise02REM_Type.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TR_Remise02REM_Type.Value;
                    }
                    break;
                }       
            case "TR_Remise03REM_Valeur":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TR_Remise03REM_Valeur.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TR_Remise03REM_Valeur.Value;
                    }
                    break;
                }       
            case "TR_Remise03REM_Type":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TR_Remise03REM_Type.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TR_Remise03REM_Type.Value;
                    }
                    break;
                }       
            case "cbCreateur":
                {
                    // cbCreateur uses fixed-length Char here, unlike the numeric and date fields
                    // around it.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                    break;
                }       
            case "cbModification":
                {
                    // SmallDateTime accepts only a narrower year range than DateTime and whole
                    // minutes, so an out-of-range cbModification fails when the command runs.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification.Value;
                    }
                    break;
                }
            // Unlisted field names return null, so the caller must test for null before using the
            // parameter.
            default:
                return null;

            }
            return parameter;
        }
    }
}
