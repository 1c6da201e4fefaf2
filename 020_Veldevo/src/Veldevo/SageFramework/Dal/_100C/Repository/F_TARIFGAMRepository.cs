/*
 * Converts F_TARIFGAM rows into F_TARIFGAM objects and turns their properties into typed SQL
 * parameters for the SageRepositoryV1 base. GetObjectFromDataRow reads ten columns by name from
 * one DataRow, mapping DBNull to null for every column except AR_Ref. GetSqlParameter is called
 * once per column name and returns a single parameter whose name and type follow that column, or
 * null for a name it does not know. The two methods use the same set of column names, so adding a
 * column means changing both.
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
    ///     Purpose: F_TARIFGAM Repository object.
    ///     Tables: F_TARIFGAM 
    /// </summary>

    #endregion
    internal class F_TARIFGAMRepository : SageRepositoryV1<F_TARIFGAM>
    {
        public F_TARIFGAMRepository(ISageContext context) :
            base(context)
        {
        }

        #region Methods

        public override string GetTableName()
        {
            // Used by the base class as the table to work against; no schema is included.
            return "F_TARIFGAM";
        }

        /// <summary>
        /// generate a F_TARIFGAM object from a dataRow
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override F_TARIFGAM GetObjectFromDataRow(DataRow dataRow)
        {
            // The object keeps IsInitializing true until all ten columns have been copied.
            F_TARIFGAM f_TARIFGAM = new F_TARIFGAM {IsInitializing = true};
            // AR_Ref is the one column read without a DBNull test; a NULL there throws
            // InvalidCastException and stops the mapping.
            f_TARIFGAM.AR_Ref = (string)dataRow["AR_Ref"];
            f_TARIFGAM.TG_RefCF = dataRow["TG_RefCF"] != DBNull.Value ? (string)dataRow["TG_RefCF"] : null;
            // AG_No1 and AG_No2 are unboxed separately to int?, each becoming null on DBNull; a
            // value stored as another integer type would throw.
            f_TARIFGAM.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? null : (int?)dataRow["AG_No1"];
            f_TARIFGAM.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? null : (int?)dataRow["AG_No2"];
            f_TARIFGAM.TG_Prix = dataRow["TG_Prix"] == DBNull.Value ? null : (decimal?)dataRow["TG_Prix"];
            // TG_Ref and TG_CodeBarre follow the same pattern as TG_RefCF: DBNull becomes null,
            // otherwise the value is cast to string.
            f_TARIFGAM.TG_Ref = dataRow["TG_Ref"] != DBNull.Value ? (string)dataRow["TG_Ref"] : null;
            f_TARIFGAM.TG_CodeBarre = dataRow["TG_CodeBarre"] != DBNull.Value ? (string)dataRow["TG_CodeBarre"] : null;
            f_TARIFGAM.TG_PrixNouv = dataRow["TG_PrixNouv"] == DBNull.Value ? null : (decimal?)dataRow["TG_PrixNouv"];
            f_TARIFGAM.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // Either null or the boxed column value is produced first, then unboxed to DateTime?
            // in one cast.
            f_TARIFGAM.cbModification = (DateTime?)(dataRow["cbModification"] == DBNull.Value ? null : dataRow["cbModification"]);

            // Lowered only after the last assignment, so a returned object never has the flag
            // still raised.
            f_TARIFGAM.IsInitializing = false;

            return f_TARIFGAM;
        }

        /// <summary>
        /// Get SqlParameter from the item class
        /// </summary>
        /// <param name="fieldName">name of the member</param>
        /// <param name="item">item class</param>
        /// <returns>SqlParameter for SqlCommand </returns>		
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFGAM item)
        {
            SqlParameter result = new SqlParameter();

            // The parameter name is "@" followed by the field name after
            // TextHelper.RemoveDiacritics, e.g. "TG_CodeBarre" becomes "@TG_CodeBarre".
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // The switch compares the unmodified fieldName, case-sensitively, against the column
            // names listed below.
            switch (fieldName)
            {

                case "AR_Ref":
                    result.SqlDbType = SqlDbType.VarChar;
                    // AR_Ref is copied as is; if it is null the parameter Value stays null, which
                    // ADO.NET treats as no value supplied.
                    result.Value = item.AR_Ref;
                    break;

                case "TG_RefCF":
                    result.SqlDbType = SqlDbType.VarChar;
                    // Null strings become DBNull.Value so the command writes SQL NULL rather than
                    // leaving the parameter without a value.
                    if (item.TG_RefCF == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TG_RefCF;
                    break;

                case "AG_No1":
                    // Example: AG_No1 of 3 is sent as Int 3, while an AG_No1 without a value is
                    // sent as DBNull.Value.
                    result.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No1.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.AG_No1;
                    break;

                case "AG_No2":
                    result.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No2.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.AG_No2;
                    break;

                case "TG_Prix":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TG_Prix.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TG_Prix;
                    break;

                case "TG_Ref":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.TG_Ref == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TG_Ref;
                    break;

                case "TG_CodeBarre":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.TG_CodeBarre == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TG_CodeBarre;
                    break;

                case "TG_PrixNouv":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TG_PrixNouv.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TG_PrixNouv;
                    break;

                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the other text columns,
                    // which use VarChar.
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbCreateur;
                    break;

                case "cbModification":
                    // SmallDateTime holds only 1900 to 2079 at minute precision; dates outside
                    // that range fail when the command executes.
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbModification;
                    break;

                // Any name not listed, including a wrongly cased one, yields null, so callers have
                // to check before using the result.
                default:
                    return null;
            }

            return result;
        }
        #endregion
    }
}
