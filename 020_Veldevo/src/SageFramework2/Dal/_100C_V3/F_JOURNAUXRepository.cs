/*
 * Maps rows of the F_JOURNAUX table to F_JOURNAUX objects and back, as a SageRepository
 * specialization. GetTableName supplies the table name. GetObjectFromDataRow turns one DataRow
 * into an object by reading each column, turning DBNull into null for all but the first column.
 * GetSqlParameter builds one typed SqlParameter for a given column name, turning null values into
 * DBNull. The F_JOURNAUX type used is the one from the _100C_V5 namespace, selected by the using
 * alias.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Attributes;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
using F_JOURNAUX = SageFramework2.Dal._100C_V5.F_JOURNAUX;
namespace SageFramework2.Dal._100C_V3
{
    /// <summary>
    /// Repository pour les journaux
    /// </summary>
    internal class F_JOURNAUXRepository : SageRepository<F_JOURNAUX>
    {
        /// <summary>
        /// Passes the context straight to the base repository; this class keeps no state of its
        /// own.
        /// </summary>
        public F_JOURNAUXRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            // Returned as a literal; this is the only table name the class gives its base.
            return "F_JOURNAUX";
        }
        
        protected override F_JOURNAUX GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set before any property is assigned and cleared only after the
            // last one, so every column is copied while it is on.
            var result = new F_JOURNAUX
            {
                IsInitializing = true
            };

            // Construction automatique depuis le DataRow
            result.JO_Num = (string)dataRow["JO_Num"];
            // JO_Num, assigned just above, is cast without a DBNull check, so that column must
            // hold a value; a DBNull there makes the cast throw InvalidCastException. The
            // remaining columns, starting here, map DBNull to null.
            result.JO_Intitule = dataRow["JO_Intitule"] != DBNull.Value ? (string)dataRow["JO_Intitule"] : null;
            result.CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null;
            // The (short?) casts unbox the column value, so these columns must come back as Int16.
            // A value boxed as Int32, for example, would throw.
            result.JO_Type = dataRow["JO_Type"] != DBNull.Value ? (short?)dataRow["JO_Type"] : null;
            result.JO_NumPiece = dataRow["JO_NumPiece"] != DBNull.Value ? (short?)dataRow["JO_NumPiece"] : null;
            result.JO_Contrepartie = dataRow["JO_Contrepartie"] != DBNull.Value ? (short?)dataRow["JO_Contrepartie"] : null;
            result.JO_SaisAnal = dataRow["JO_SaisAnal"] != DBNull.Value ? (short?)dataRow["JO_SaisAnal"] : null;
            result.JO_NotCalcTot = dataRow["JO_NotCalcTot"] != DBNull.Value ? (short?)dataRow["JO_NotCalcTot"] : null;
            result.JO_Rappro = dataRow["JO_Rappro"] != DBNull.Value ? (short?)dataRow["JO_Rappro"] : null;
            result.JO_Sommeil = dataRow["JO_Sommeil"] != DBNull.Value ? (short?)dataRow["JO_Sommeil"] : null;
            result.JO_IFRS = dataRow["JO_IFRS"] != DBNull.Value ? (short?)dataRow["JO_IFRS"] : null;
            result.JO_Reglement = dataRow["JO_Reglement"] != DBNull.Value ? (short?)dataRow["JO_Reglement"] : null;
            result.JO_SuiviTreso = dataRow["JO_SuiviTreso"] != DBNull.Value ? (short?)dataRow["JO_SuiviTreso"] : null;
            result.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // This is unboxed to DateTime?, so the column value must be a DateTime or DBNull.
            result.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            result.JO_LettrageSaisie = dataRow["JO_LettrageSaisie"] != DBNull.Value ? (short?)dataRow["JO_LettrageSaisie"] : null;

            // Cleared before returning, so the object leaves this method with IsInitializing
            // false.
            result.IsInitializing = false;

            return result;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_JOURNAUX item)
        {
            var result = new SqlParameter();
            // The parameter name is "@" plus fieldName with diacritics removed, while the switch
            // below matches the unmodified fieldName. For the ASCII names listed the two agree, so
            // JO_Num gives @JO_Num.
            result.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            switch (fieldName)
            {
                case "JO_Num":
                    // JO_Num is the only value passed without a null-to-DBNull conversion.
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.JO_Num;
                    break;
                case "JO_Intitule":
                    result.SqlDbType = SqlDbType.VarChar;
                    // The (object) cast gives both branches of the conditional a common type. A
                    // null becomes DBNull.Value, so the parameter is sent as SQL NULL instead of
                    // being treated by ADO.NET as not supplied.
                    result.Value = item.JO_Intitule == null ? DBNull.Value : (object)item.JO_Intitule;
                    break;
                case "CG_Num":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.CG_Num == null ? DBNull.Value : (object)item.CG_Num;
                    break;
                case "JO_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    // A non-null short? boxes as a plain Int16, which matches the SmallInt type
                    // set above.
                    result.Value = item.JO_Type == null ? DBNull.Value : (object)item.JO_Type;
                    break;
                case "JO_NumPiece":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_NumPiece == null ? DBNull.Value : (object)item.JO_NumPiece;
                    break;
                case "JO_Contrepartie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_Contrepartie == null ? DBNull.Value : (object)item.JO_Contrepartie;
                    break;
                case "JO_SaisAnal":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_SaisAnal == null ? DBNull.Value : (object)item.JO_SaisAnal;
                    break;
                case "JO_NotCalcTot":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_NotCalcTot == null ? DBNull.Value : (object)item.JO_NotCalcTot;
                    break;
                case "JO_Rappro":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_Rappro == null ? DBNull.Value : (object)item.JO_Rappro;
                    break;
                case "JO_Sommeil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_Sommeil == null ? DBNull.Value : (object)item.JO_Sommeil;
                    break;
                case "JO_IFRS":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_IFRS == null ? DBNull.Value : (object)item.JO_IFRS;
                    break;
                case "JO_Reglement":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_Reglement == null ? DBNull.Value : (object)item.JO_Reglement;
                    break;
                case "JO_SuiviTreso":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_SuiviTreso == null ? DBNull.Value : (object)item.JO_SuiviTreso;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, while the other text columns use
                    // VarChar.
                    result.SqlDbType = SqlDbType.Char;
                    result.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime covers a narrower range than DateTime, so a DateTime outside
                    // that range fails when the command is sent.
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    result.Value = item.cbModification == null ? DBNull.Value : (object)item.cbModification;
                    break;
                case "JO_LettrageSaisie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.JO_LettrageSaisie == null ? DBNull.Value : (object)item.JO_LettrageSaisie;
                    break;
                // Any name not listed, including a listed name with different casing, returns null
                // instead of a parameter, so callers must check for null.
                default:
                    return null;
            }

            return result;
        }

    }
}
