/*
 * Maps the F_ENUMSTAT table to F_ENUMSTAT entities and back for the generic SageRepository base.
 * GetObjectFromDataRow reads four nullable columns from a DataRow, and GetSqlParameter builds a
 * typed parameter for the same four field names. DBNull becomes null on reading, and null becomes
 * DBNull.Value on writing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    internal class F_ENUMSTATRepository : SageRepository<F_ENUMSTAT>
    {
        public F_ENUMSTATRepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_ENUMSTAT";
        }

        /// <summary>
        /// All four columns are checked for DBNull, so a row of nulls gives an entity whose
        /// properties are all null. IsInitializing stays true until every property is set.
        /// </summary>
        protected override F_ENUMSTAT GetObjectFromDataRow(DataRow dataRow)
        {
            F_ENUMSTAT retour = new F_ENUMSTAT { IsInitializing = true };

            // N_Statistique must be stored as smallint, since the value is unboxed straight to
            // short.
            retour.N_Statistique  = dataRow["N_Statistique"]  == DBNull.Value ? (short?)null : (short)dataRow["N_Statistique"];
            retour.ES_Intitule    = dataRow["ES_Intitule"]    == DBNull.Value ? null          : (string)dataRow["ES_Intitule"];
            retour.cbCreateur     = dataRow["cbCreateur"]     == DBNull.Value ? null          : (string)dataRow["cbCreateur"];
            retour.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

            retour.IsInitializing = false;

            return retour;
        }

        /// <summary>
        /// For "ES_Intitule" the parameter is VarChar and named "@" plus the StringTool output for
        /// that name. An unknown name returns null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ENUMSTAT item)
        {
            var retour = new SqlParameter
            {
                ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName))
            };

            switch (fieldName)
            {
                case "N_Statistique":
                    retour.SqlDbType     = SqlDbType.SmallInt;
                    if (item.N_Statistique.HasValue) retour.Value = item.N_Statistique; else retour.Value = DBNull.Value;
                    break;

                case "ES_Intitule":
                    retour.SqlDbType     = SqlDbType.VarChar;
                    if (item.ES_Intitule != null) retour.Value = item.ES_Intitule; else retour.Value = DBNull.Value;
                    break;

                case "cbCreateur":
                    retour.SqlDbType     = SqlDbType.Char;
                    if (item.cbCreateur != null) retour.Value = item.cbCreateur; else retour.Value = DBNull.Value;
                    break;

                case "cbModification":
                    // cbModification is declared as DateTime in this repository, and a null value
                    // is sent as DBNull.Value.
                    retour.SqlDbType     = SqlDbType.DateTime;
                    if (item.cbModification.HasValue) retour.Value = item.cbModification; else retour.Value = DBNull.Value;
                    break;

                default:
                    return null;
            }

            return retour;
        }
    }
}
