/*
 * Maps rows of the F_TARIFCOND table to F_TARIFCOND objects and back into SQL parameters, on top
 * of the generic SageRepositoryV1 base. GetTableName supplies the table, GetObjectFromDataRow
 * turns one fetched DataRow into a filled object, and GetSqlParameter builds one typed parameter
 * for a named column. Nullable columns travel as DBNull.Value in both directions, while AR_Ref is
 * read and written without a null check.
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
    ///     Purpose: F_TARIFCOND Repository object.
    ///     Tables: F_TARIFCOND 
    /// </summary>

    #endregion
    internal class F_TARIFCONDRepository : SageRepositoryV1<F_TARIFCOND>
    {
        public F_TARIFCONDRepository(ISageContext context) :
            base(context)
        {
        }

        #region Methods

        public override string GetTableName()
        {
            // Plain table name with no schema prefix; rows handed to GetObjectFromDataRow must
            // carry every column it reads by name, or the indexer throws.
            return "F_TARIFCOND";
        }

        /// <summary>
        /// generate a F_TARIFCOND object from a dataRow
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override F_TARIFCOND GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised at creation and stays true for every column copy below.
            F_TARIFCOND f_TARIFCOND = new F_TARIFCOND {IsInitializing = true};
            // AR_Ref has no DBNull check, so a NULL in that column makes the cast throw
            // InvalidCastException and no object is returned.
            f_TARIFCOND.AR_Ref = (string)dataRow["AR_Ref"];
            f_TARIFCOND.TC_RefCF = dataRow["TC_RefCF"] != DBNull.Value ? (string)dataRow["TC_RefCF"] : null;
            // Unboxing to int? only works when the column holds a boxed int; DBNull becomes null,
            // while any other numeric type throws.
            f_TARIFCOND.CO_No = dataRow["CO_No"] == DBNull.Value ? null : (int?)dataRow["CO_No"];
            f_TARIFCOND.TC_Prix = dataRow["TC_Prix"] == DBNull.Value ? null : (decimal?)dataRow["TC_Prix"];
            f_TARIFCOND.TC_PrixNouv = dataRow["TC_PrixNouv"] == DBNull.Value ? null : (decimal?)dataRow["TC_PrixNouv"];
            f_TARIFCOND.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // The conditional yields either null or the boxed value, and the outer cast unboxes
            // that to DateTime?.
            f_TARIFCOND.cbModification = (DateTime?)(dataRow["cbModification"] == DBNull.Value ? null : dataRow["cbModification"]);

            // Lowered last, so any object that reaches the caller has the flag false.
            f_TARIFCOND.IsInitializing = false;

            return f_TARIFCOND;
        }

        /// <summary>
        /// Get SqlParameter from the item class
        /// </summary>
        /// <param name="fieldName">name of the member</param>
        /// <param name="item">item class</param>
        /// <returns>SqlParameter for SqlCommand </returns>		
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFCOND item)
        {
            SqlParameter result = new SqlParameter();

            // Example: "TC_Prix" gives "@TC_Prix". The name is built before the switch, so an
            // unknown field still creates a parameter that is then discarded.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Matching uses the raw, case-sensitive fieldName, so "tc_prix" falls through to the
            // default branch.
            switch (fieldName)
            {

                case "AR_Ref":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.AR_Ref;
                    break;

                case "TC_RefCF":
                    result.SqlDbType = SqlDbType.VarChar;
                    // A SqlParameter whose Value is null counts as not supplied, so null
                    // properties are sent as DBNull.Value to write SQL NULL instead.
                    if (item.TC_RefCF == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TC_RefCF;
                    break;

                case "CO_No":
                    result.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CO_No;
                    break;

                case "TC_Prix":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TC_Prix.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TC_Prix;
                    break;

                case "TC_PrixNouv":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TC_PrixNouv.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TC_PrixNouv;
                    break;

                case "cbCreateur":
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbCreateur;
                    break;

                case "cbModification":
                    // SmallDateTime only spans 1900 to 2079 at minute precision, so a DateTime
                    // outside that range is rejected when the command runs.
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbModification;
                    break;

                // Unlisted fields return null rather than a parameter, so callers must check the
                // result before adding it to a command.
                default:
                    return null;
            }

            return result;
        }
        #endregion
    }
}
