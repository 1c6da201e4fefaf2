/*
 * Converts between rows of the F_ENUMGAMME table and F_ENUMGAMME objects for SageRepositoryV1.
 * GetTableName names the table, GetObjectFromDataRow fills an object from six columns, and
 * GetSqlParameter builds a typed parameter for one of those six fields per call. Every column here
 * is nullable on both paths, with DBNull read as null and null written as DBNull.Value.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ENUMGAMMERepository : SageRepositoryV1<F_ENUMGAMME>
    {
        public F_ENUMGAMMERepository(ISageContext context)
            : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ENUMGAMME";
        }

        public override F_ENUMGAMME GetObjectFromDataRow(DataRow dataRow)
        {
            F_ENUMGAMME result = new F_ENUMGAMME();
            // Assignments run with IsInitializing true, and it is reset to false just before the
            // object is returned.
            result.IsInitializing = true;
            // Unboxing to short? succeeds only when the DataTable column holds a short; e.g. boxed
            // 3 gives 3, DBNull gives null, a boxed int throws InvalidCastException.
            result.EG_Champ = (dataRow["EG_Champ"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EG_Champ"]);
            result.EG_Ligne = (dataRow["EG_Ligne"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EG_Ligne"]);
            result.EG_Enumere = (dataRow["EG_Enumere"] == System.DBNull.Value ? (string)null : (string)dataRow["EG_Enumere"]);
            // EG_BorneSup must be boxed as decimal for this cast.
            result.EG_BorneSup = (dataRow["EG_BorneSup"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EG_BorneSup"]);
            result.cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value ? (string)null : (string)dataRow["cbCreateur"]);
            result.cbModification = (dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]);
            result.IsInitializing = false;

            return result;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ENUMGAMME item)
        {
            SqlParameter result = new SqlParameter();
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matches the exact field name; any other name falls to the default branch and yields
            // null.
            switch (fieldName)
            {
                case "EG_Champ":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EG_Champ.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.EG_Champ; }
                    break;

                case "EG_Ligne":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EG_Ligne.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.EG_Ligne; }
                    break;

                case "EG_Enumere":
                    result.SqlDbType = SqlDbType.VarChar;
                    // EG_Enumere is a string, so null is tested directly and replaced by
                    // DBNull.Value, which ADO.NET sends as SQL NULL.
                    if (item.EG_Enumere == null) { result.Value = System.DBNull.Value; } else { result.Value = item.EG_Enumere; }
                    break;

                case "EG_BorneSup":
                    // Decimal is the only non-integer numeric type among these six fields.
                    result.SqlDbType = SqlDbType.Decimal;
                    if (!item.EG_BorneSup.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.EG_BorneSup; }
                    break;

                case "cbCreateur":
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { result.Value = System.DBNull.Value; } else { result.Value = item.cbCreateur; }
                    break;

                case "cbModification":
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.cbModification; }
                    break;

                default:
                    return null;
            }

            return result;
        }

    }
}
