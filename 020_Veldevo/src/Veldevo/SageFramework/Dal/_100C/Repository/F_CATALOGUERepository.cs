/*
 * Maps rows of the F_CATALOGUE table to F_CATALOGUE objects, and maps each named field back to a
 * typed SQL parameter, on the same pattern as F_BANQUETRepository. GetObjectFromDataRow and
 * GetSqlParameter cover the same eight columns. Only CL_Intitule is treated as required, while
 * CL_No and CL_NoParent, both int, may be null in both directions.
 */
namespace Veldevo.SageFramework.Dal._100C.Repository
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Common;
    using Dto;
    using Interface;

    internal class F_CATALOGUERepository : SageRepositoryV1<F_CATALOGUE>
    {
        public F_CATALOGUERepository(ISageContext context) : base(context) { }

        public override string GetTableName() { return "F_CATALOGUE"; }

        /// <summary>
        /// Reads the row column by column. CL_Intitule is cast without a DBNull check, so a NULL
        /// there throws InvalidCastException, and every other column maps DBNull to null.
        /// </summary>
        public override F_CATALOGUE GetObjectFromDataRow(DataRow dataRow)
        {
            F_CATALOGUE ret = new F_CATALOGUE { IsInitializing = true };

            // The numeric casts unbox, so CL_No and CL_NoParent must be stored as int, and
            // CL_Stock and CL_Niveau as Int16. A different width throws even when the value would
            // fit.
            ret.CL_No = (int?)(dataRow["CL_No"] != DBNull.Value ? dataRow["CL_No"] : null);
            ret.CL_Intitule = (string)dataRow["CL_Intitule"];
            ret.CL_Code = (dataRow["CL_Code"] != DBNull.Value) ? (string)dataRow["CL_Code"] : null;
            ret.CL_Stock = (dataRow["CL_Stock"] != DBNull.Value) ? (Int16?)dataRow["CL_Stock"] : null;
            ret.CL_NoParent = (int?)(dataRow["CL_NoParent"] != DBNull.Value ? dataRow["CL_NoParent"] : null);
            ret.CL_Niveau = (Int16?)(dataRow["CL_Niveau"] != DBNull.Value ? dataRow["CL_Niveau"] : null);
            ret.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            ret.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;

            // Cleared only after every property is set, so the object stays marked as initializing
            // for the whole fill.
            ret.IsInitializing = false;

            return ret;
        }

        /// <summary>
        /// Gives null for any fieldName outside the eight cases, so callers building a command must
        /// drop those results.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_CATALOGUE item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                case "CL_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    // An empty CL_No sends DBNull.Value, so a missing number reaches SQL as NULL
                    // rather than as 0.
                    if (item.CL_No.HasValue) parameter.Value = item.CL_No;
                    else parameter.Value = DBNull.Value;
                    break;
                case "CL_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // CL_Intitule has no null branch, matching its required status in the reader.
                    parameter.Value = item.CL_Intitule;
                    break;
                case "CL_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CL_Code != null) parameter.Value = item.CL_Code;
                    else parameter.Value = DBNull.Value;
                    break;
                case "CL_Stock":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CL_Stock.HasValue) parameter.Value = item.CL_Stock;
                    else parameter.Value = DBNull.Value;
                    break;
                case "CL_NoParent":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_NoParent.HasValue) parameter.Value = item.CL_NoParent;
                    else parameter.Value = DBNull.Value;
                    break;
                case "CL_Niveau":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CL_Niveau.HasValue) parameter.Value = item.CL_Niveau;
                    else parameter.Value = DBNull.Value;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur != null) parameter.Value = item.cbCreateur;
                    else parameter.Value = DBNull.Value;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue) parameter.Value = item.cbModification;
                    else parameter.Value = DBNull.Value;
                    break;
                default:
                    return null;
            }

            return parameter;
        }
    }
}
