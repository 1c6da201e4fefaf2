/*
 * Maps rows of the F_TARIFREMISE table, keyed by the integer TF_No rather than AR_Ref, to
 * F_TARIFREMISE objects for the SageRepositoryV1 base. GetObjectFromDataRow reads ten columns by
 * name, turning DBNull into null except for TF_No, and GetSqlParameter turns one named column into
 * a typed SqlParameter. Three discount slots each pair a decimal value column with a short type
 * column, and both methods handle the pairs identically. A column added to the table needs
 * matching code in both methods.
 */
#region Using Statement

using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    #region Summary

    /// <summary>  
    ///     Purpose: F_TARIFREMISE Repository object.
    ///     Tables: F_TARIFREMISE 
    /// </summary>

    #endregion
    internal class F_TARIFREMISERepository : SageRepositoryV1<F_TARIFREMISE>
    {
        public F_TARIFREMISERepository(ISageContext context) :
            base(context)
        {
        }

        #region Methods

        public override string GetTableName()
        {
            // The name given to the base class, without a schema prefix.
            return "F_TARIFREMISE";
        }

        /// <summary>
        /// generate a F_TARIFREMISE object from a dataRow
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override F_TARIFREMISE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised on creation and stays true through every column copy below.
            F_TARIFREMISE f_TARIFREMISE = new F_TARIFREMISE {IsInitializing = true};
            // TF_No is cast straight to int, so a NULL, or a value stored as another numeric type,
            // throws InvalidCastException and no object is produced.
            f_TARIFREMISE.TF_No = (int)dataRow["TF_No"];
            // TR_BorneSup is unboxed to decimal?, with DBNull giving null.
            f_TARIFREMISE.TR_BorneSup = dataRow["TR_BorneSup"] == DBNull.Value ? null : (decimal?)dataRow["TR_BorneSup"];
            f_TARIFREMISE.TR_Remise01REM_Valeur = dataRow["TR_Remise01REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["TR_Remise01REM_Valeur"];
            // Each REM_Type column is unboxed to short?, which needs a boxed Int16; the matching
            // REM_Valeur columns use decimal?.
            f_TARIFREMISE.TR_Remise01REM_Type = dataRow["TR_Remise01REM_Type"] == DBNull.Value ? null : (short?)dataRow["TR_Remise01REM_Type"];
            f_TARIFREMISE.TR_Remise02REM_Valeur = dataRow["TR_Remise02REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["TR_Remise02REM_Valeur"];
            f_TARIFREMISE.TR_Remise02REM_Type = dataRow["TR_Remise02REM_Type"] == DBNull.Value ? null : (short?)dataRow["TR_Remise02REM_Type"];
            f_TARIFREMISE.TR_Remise03REM_Valeur = dataRow["TR_Remise03REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["TR_Remise03REM_Valeur"];
            f_TARIFREMISE.TR_Remise03REM_Type = dataRow["TR_Remise03REM_Type"] == DBNull.Value ? null : (short?)dataRow["TR_Remise03REM_Type"];
            f_TARIFREMISE.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // Either null or the boxed column value is chosen, then unboxed to DateTime? in one
            // cast.
            f_TARIFREMISE.cbModification = (DateTime?)(dataRow["cbModification"] == DBNull.Value ? null : dataRow["cbModification"]);

            // Lowered after the final column, so returned objects never carry the flag raised.
            f_TARIFREMISE.IsInitializing = false;

            return f_TARIFREMISE;
        }

        /// <summary>
        /// Get SqlParameter from the item class
        /// </summary>
        /// <param name="fieldName">name of the member</param>
        /// <param name="item">item class</param>
        /// <returns>SqlParameter for SqlCommand </returns>		
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFREMISE item)
        {
            SqlParameter result = new SqlParameter();

            // Example: "TR_Remise03REM_Valeur" becomes "@TR_Remise03REM_Valeur". The name is set
            // before the switch, so it is built even for a field that then returns null.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Case-sensitive match on the unchanged fieldName against the column names below.
            switch (fieldName)
            {

                case "TF_No":
                    result.SqlDbType = SqlDbType.Int;
                    // TF_No is sent without a null check, as an Int.
                    result.Value = item.TF_No;
                    break;

                case "TR_BorneSup":
                    result.SqlDbType = SqlDbType.Decimal;
                    // A missing value is sent as DBNull.Value, because a null Value would count as
                    // a parameter with no value supplied.
                    if (!item.TR_BorneSup.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TR_BorneSup;
                    break;

                case "TR_Remise01REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TR_Remise01REM_Valeur.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TR_Remise01REM_Valeur;
                    break;

                case "TR_Remise01REM_Type":
                    // Example: a TR_Remise01REM_Type of 2 is sent as SmallInt 2; a type without a
                    // value is sent as DBNull.Value.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TR_Remise01REM_Type.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TR_Remise01REM_Type;
                    break;

                case "TR_Remise02REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TR_Remise02REM_Valeur.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TR_Remise02REM_Valeur;
                    break;

                case "TR_Remise02REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TR_Remise02REM_Type.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TR_Remise02REM_Type;
                    break;

                case "TR_Remise03REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TR_Remise03REM_Valeur.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TR_Remise03REM_Valeur;
                    break;

                case "TR_Remise03REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TR_Remise03REM_Type.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TR_Remise03REM_Type;
                    break;

                case "cbCreateur":
                    // cbCreateur goes out as fixed-length Char, unlike the decimal and integer
                    // columns around it.
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbCreateur;
                    break;

                case "cbModification":
                    // SmallDateTime covers only 1900 to 2079 at minute precision, so dates outside
                    // that range fail when the command executes.
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbModification;
                    break;

                // Any other name gives null rather than a parameter, so callers must check the
                // result before adding it to a command.
                default:
                    return null;
            }

            return result;
        }
        #endregion
    }
}
