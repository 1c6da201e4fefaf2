/*
 * Maps rows of the F_DOCLIGNEEMPL table to F_DOCLIGNEEMPL objects and back to typed SQL parameters
 * for the SageRepositoryV1 base class. Reading goes through GetObjectFromDataRow, which turns
 * DBNull columns into null properties. Writing goes through GetSqlParameter, one field at a time,
 * which turns null properties back into DBNull.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    internal class F_DOCLIGNEEMPLRepository : SageRepositoryV1<F_DOCLIGNEEMPL>
    {

        public F_DOCLIGNEEMPLRepository(ISageContext context) : base(context)
        {
        }


        public override string GetTableName()
        {
            return "F_DOCLIGNEEMPL";
        }

        public override F_DOCLIGNEEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            var temp = new F_DOCLIGNEEMPL();
            // The flag is raised before any field is assigned and lowered only after all six are
            // set, so every assignment below runs while it is true.
            temp.IsInitializing = true;
            // DL_No and DP_No are cast with no DBNull check, so a NULL in either column throws
            // InvalidCastException.
            temp.DL_No = (Int32)dataRow["DL_No"];
            temp.DP_No = (Int32)dataRow["DP_No"];
            // Nullable columns map DBNull to null and otherwise unbox the stored value.
            temp.DL_Qte = dataRow["DL_Qte"] != DBNull.Value ? (decimal?)dataRow["DL_Qte"] : null;
            temp.DL_QteAControler = dataRow["DL_QteAControler"] != DBNull.Value ? (decimal?)dataRow["DL_QteAControler"] : null;
            temp.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            temp.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            temp.IsInitializing = false;
            return temp;
        }

        /// <summary>
        /// Sql Parameter
        /// Retourne l'objet SqlParameter selon la propriété transmise
        /// </summary>
        /// <param name="fieldName">Nom de la propritété (nom du champ)</param>
        /// <param name="item">Objet à insérer ou à mettre à jour</param>
        /// <returns></returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNEEMPL item)
        {

            SqlParameter myParam = new SqlParameter();
            // The parameter name is "@" followed by fieldName as returned by
            // TextHelper.RemoveDiacritics.
            myParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is exact and case-sensitive, so "dl_qte" falls through to default.
            switch (fieldName)
            {
                case "DL_No":
                    myParam.SqlDbType = SqlDbType.Int;
                    myParam.Value = item.DL_No;
                    break;
                case "DP_No":
                    myParam.SqlDbType = SqlDbType.Int;
                    myParam.Value = item.DP_No;
                    break;
                case "DL_Qte":
                    myParam.SqlDbType = SqlDbType.Decimal;
                    // The value is boxed to object so both branches share a type, and a missing
                    // value is sent as SQL NULL.
                    myParam.Value = item.DL_Qte.HasValue ? (object)item.DL_Qte : DBNull.Value;
                    break;
                case "DL_QteAControler":
                    myParam.SqlDbType = SqlDbType.Decimal;
                    myParam.Value = item.DL_QteAControler.HasValue ? (object)item.DL_QteAControler : DBNull.Value;
                    break;
                case "cbCreateur":
                    myParam.SqlDbType = SqlDbType.Char;
                    myParam.Value = item.cbCreateur != null ? (object)item.cbCreateur : DBNull.Value;
                    break;
                case "cbModification":
                    myParam.SqlDbType = SqlDbType.SmallDateTime;
                    myParam.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                default:
                    // Unknown field names yield null instead of a parameter, so callers must check
                    // the result.
                    return null;
            }

            return myParam;
        }
    }
}
