/*
 * Converts rows of the P_UNITE table into Dto.P_UNITE objects and builds a typed SqlParameter for
 * one named field. It follows the same three overrides and the same null handling as the other
 * repository here, over six fields: two Strings (U_Intitule, U_EdiCode) and four Int16? values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class P_UNITERepository : SageRepositoryV1<Dto.P_UNITE>
    {
        #region Constructeurs

        public P_UNITERepository(Interface.ISageContext context) : base(context)
        {

        }

        #endregion

        #region Méthodes

        public override string GetTableName()
        {
            return "P_UNITE";
        }

        /// <summary>
        /// Reads each of the six columns by name. A missing column throws ArgumentException, and a
        /// column whose boxed type differs from the cast throws InvalidCastException.
        /// </summary>
        public override Dto.P_UNITE GetObjectFromDataRow(DataRow dataRow)
        {
            Dto.P_UNITE item = new Dto.P_UNITE();

            // Every assignment below happens while this flag is true; it is cleared only after the
            // last field.
            item.IsInitializing = true;
            item.U_Intitule = dataRow["U_Intitule"] != DBNull.Value ? (String)dataRow["U_Intitule"] : null;
            // A SQL NULL becomes null, and a stored smallint 12 becomes (Int16?)12. A column that
            // returned a different integer type would fail to unbox here.
            item.U_Correspondance = dataRow["U_Correspondance"] != DBNull.Value ? (Int16?)dataRow["U_Correspondance"] : null;
            item.U_NbUnite = dataRow["U_NbUnite"] != DBNull.Value ? (Int16?)dataRow["U_NbUnite"] : null;
            item.U_UniteTemps = dataRow["U_UniteTemps"] != DBNull.Value ? (Int16?)dataRow["U_UniteTemps"] : null;
            item.U_EdiCode = dataRow["U_EdiCode"] != DBNull.Value ? (String)dataRow["U_EdiCode"] : null;
            item.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null;

            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Returns a parameter named "@" plus TextHelper.RemoveDiacritics(fieldName). Its SqlDbType
        /// and value are chosen by an exact, case-sensitive match on fieldName, and a null property
        /// is sent as DBNull.Value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.P_UNITE item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "U_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.U_Intitule == null ? DBNull.Value : (object)(String)item.U_Intitule;
                    break;
                case "U_Correspondance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.U_Correspondance == null ? DBNull.Value : (object)(Int16)item.U_Correspondance;
                    break;
                case "U_NbUnite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.U_NbUnite == null ? DBNull.Value : (object)(Int16)item.U_NbUnite;
                    break;
                case "U_UniteTemps":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.U_UniteTemps == null ? DBNull.Value : (object)(Int16)item.U_UniteTemps;
                    break;
                case "U_EdiCode":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.U_EdiCode == null ? DBNull.Value : (object)(String)item.U_EdiCode;
                    break;
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.cbIndice == null ? DBNull.Value : (object)(Int16)item.cbIndice;
                    break;
                // An unmatched name returns null, so callers must skip or reject it rather than
                // add it to a command.
                default:
                    return null;
            }
            return parameter;
        }

        #endregion
    }
}
