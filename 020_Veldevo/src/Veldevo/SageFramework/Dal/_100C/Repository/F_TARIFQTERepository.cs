/*
 * Reads and writes quantity-band rows of the F_TARIFQTE table for the SageRepositoryV1 base.
 * GetObjectFromDataRow copies twelve columns from a DataRow into an F_TARIFQTE, turning DBNull
 * into null everywhere except AR_Ref. GetSqlParameter turns one named column of an item into a
 * typed SqlParameter, sending missing values as DBNull.Value. The column TQ_BorneSup is held in
 * the property FQ_BorneSup, and both methods keep that pairing, so a row read and written back
 * sends the same value to the same column.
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
    ///     Purpose: F_TARIFQTE Repository object.
    ///     Tables: F_TARIFQTE 
    /// </summary>

    #endregion
    internal class F_TARIFQTERepository : SageRepositoryV1<F_TARIFQTE>
    {
        public F_TARIFQTERepository(ISageContext context) :
            base(context)
        {
        }

        #region Methods

        public override string GetTableName()
        {
            // Table name returned to the base class; no schema prefix is included.
            return "F_TARIFQTE";
        }

        /// <summary>
        /// generate a F_TARIFQTE object from a dataRow
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override F_TARIFQTE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays raised while all twelve columns are copied into the new object.
            F_TARIFQTE f_TARIFQTE = new F_TARIFQTE {IsInitializing = true};
            // AR_Ref is read without a DBNull test, so a NULL there throws InvalidCastException
            // before any object is returned.
            f_TARIFQTE.AR_Ref = (string)dataRow["AR_Ref"];
            f_TARIFQTE.TQ_RefCF = dataRow["TQ_RefCF"] != DBNull.Value ? (string)dataRow["TQ_RefCF"] : null;
            // The column TQ_BorneSup is stored in the property FQ_BorneSup; DBNull becomes null,
            // otherwise the value is unboxed as decimal.
            f_TARIFQTE.FQ_BorneSup = dataRow["TQ_BorneSup"] == DBNull.Value ? null : (decimal?)dataRow["TQ_BorneSup"];
            f_TARIFQTE.TQ_Remise01REM_Valeur = dataRow["TQ_Remise01REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["TQ_Remise01REM_Valeur"];
            // The three REM_Type columns are unboxed to short?, which only works for a boxed Int16
            // such as a SmallInt column; an int value would throw.
            f_TARIFQTE.TQ_Remise01REM_Type = dataRow["TQ_Remise01REM_Type"] == DBNull.Value ? null : (short?)dataRow["TQ_Remise01REM_Type"];
            f_TARIFQTE.TQ_Remise02REM_Valeur = dataRow["TQ_Remise02REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["TQ_Remise02REM_Valeur"];
            f_TARIFQTE.TQ_Remise02REM_Type = dataRow["TQ_Remise02REM_Type"] == DBNull.Value ? null : (short?)dataRow["TQ_Remise02REM_Type"];
            f_TARIFQTE.TQ_Remise03REM_Valeur = dataRow["TQ_Remise03REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["TQ_Remise03REM_Valeur"];
            f_TARIFQTE.TQ_Remise03REM_Type = dataRow["TQ_Remise03REM_Type"] == DBNull.Value ? null : (short?)dataRow["TQ_Remise03REM_Type"];
            // TQ_PrixNet is unboxed to decimal? like the three REM_Valeur columns, with DBNull
            // becoming null.
            f_TARIFQTE.TQ_PrixNet = dataRow["TQ_PrixNet"] == DBNull.Value ? null : (decimal?)dataRow["TQ_PrixNet"];
            f_TARIFQTE.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // The conditional gives null or the boxed column value, and the outer cast unboxes it
            // to DateTime?.
            f_TARIFQTE.cbModification = (DateTime?)(dataRow["cbModification"] == DBNull.Value ? null : dataRow["cbModification"]);

            // Lowered after the last column, so callers always receive the object with the flag
            // false.
            f_TARIFQTE.IsInitializing = false;

            return f_TARIFQTE;
        }

        /// <summary>
        /// Get SqlParameter from the item class
        /// </summary>
        /// <param name="fieldName">name of the member</param>
        /// <param name="item">item class</param>
        /// <returns>SqlParameter for SqlCommand </returns>		
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFQTE item)
        {
            SqlParameter result = new SqlParameter();

            // Example: "TQ_Remise02REM_Type" yields "@TQ_Remise02REM_Type". The name is set before
            // the switch, so it is built even when the field is then rejected.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Case-sensitive match on the unmodified fieldName; the strings here are column names,
            // which differ from the property name in the TQ_BorneSup case.
            switch (fieldName)
            {

                case "AR_Ref":
                    result.SqlDbType = SqlDbType.VarChar;
                    // AR_Ref is passed without a null check; a null value leaves Value null, which
                    // ADO.NET treats as not supplied.
                    result.Value = item.AR_Ref;
                    break;

                case "TQ_RefCF":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.TQ_RefCF == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TQ_RefCF;
                    break;

                // The field name TQ_BorneSup, and so the parameter @TQ_BorneSup, matches the
                // column, while the value comes from the property FQ_BorneSup.
                case "TQ_BorneSup":
                    result.SqlDbType = SqlDbType.Decimal;
                    // Null values go out as DBNull.Value so the command writes SQL NULL rather
                    // than failing for a missing parameter value.
                    if (!item.FQ_BorneSup.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.FQ_BorneSup;
                    break;

                case "TQ_Remise01REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TQ_Remise01REM_Valeur.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TQ_Remise01REM_Valeur;
                    break;

                case "TQ_Remise01REM_Type":
                    // Example: a TQ_Remise01REM_Type of 1 goes out as SmallInt 1, and a
                    // TQ_Remise01REM_Valeur of 5.00 goes out as Decimal 5.00 in its own call.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TQ_Remise01REM_Type.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TQ_Remise01REM_Type;
                    break;

                case "TQ_Remise02REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TQ_Remise02REM_Valeur.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TQ_Remise02REM_Valeur;
                    break;

                case "TQ_Remise02REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TQ_Remise02REM_Type.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TQ_Remise02REM_Type;
                    break;

                case "TQ_Remise03REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TQ_Remise03REM_Valeur.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TQ_Remise03REM_Valeur;
                    break;

                case "TQ_Remise03REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TQ_Remise03REM_Type.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TQ_Remise03REM_Type;
                    break;

                case "TQ_PrixNet":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.TQ_PrixNet.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.TQ_PrixNet;
                    break;

                case "cbCreateur":
                    // Unlike the VarChar text columns, cbCreateur is sent as fixed-length Char.
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbCreateur;
                    break;

                case "cbModification":
                    // SmallDateTime accepts only dates from 1900 to 2079 at minute precision;
                    // values outside it fail when the command runs.
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbModification;
                    break;

                // Returns null for any name not listed above, so callers must test the result
                // before adding it to a command.
                default:
                    return null;
            }

            return result;
        }
        #endregion
    }
}
