/*
 * Converts between rows of the F_ENUMLIBRECPTA table and F_ENUMLIBRECPTA objects for
 * SageRepositoryV1, using the same five columns and types as the F_ENUMLIBRECIAL mapping.
 * GetObjectFromDataRow fills an object from a DataRow, and GetSqlParameter produces a typed
 * parameter for one named field. Every field is nullable on both paths.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ENUMLIBRECPTARepository : SageRepositoryV1<F_ENUMLIBRECPTA>
    {
        public F_ENUMLIBRECPTARepository(ISageContext context)
            : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ENUMLIBRECPTA";
        }

        public override F_ENUMLIBRECPTA GetObjectFromDataRow(DataRow dataRow)
        {
            F_ENUMLIBRECPTA result = new F_ENUMLIBRECPTA();
            // The flag is set before and cleared after the assignments, so it reads true for all
            // five property sets.
            result.IsInitializing = true;
            // A DBNull cell becomes null; any other cell must be a boxed short, e.g. 4 gives 4, or
            // the unboxing throws.
            result.N_Info = (dataRow["N_Info"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Info"]);
            result.N_File = (dataRow["N_File"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_File"]);
            // Reading by column name means a row lacking EL_Intitule throws ArgumentException
            // rather than leaving the property null.
            result.EL_Intitule = (dataRow["EL_Intitule"] == System.DBNull.Value ? (string)null : (string)dataRow["EL_Intitule"]);
            result.cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value ? (string)null : (string)dataRow["cbCreateur"]);
            result.cbModification = (dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]);
            result.IsInitializing = false;

            return result;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ENUMLIBRECPTA item)
        {
            SqlParameter result = new SqlParameter();
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Each case sets both SqlDbType and Value; only the default branch leaves them unset
            // and returns null.
            switch (fieldName)
            {
                case "N_Info":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Info.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.N_Info; }
                    break;

                case "N_File":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_File.HasValue) { result.Value = System.DBNull.Value; } else { result.Value = item.N_File; }
                    break;

                case "EL_Intitule":
                    result.SqlDbType = SqlDbType.VarChar;
                    // Null becomes DBNull.Value so the database receives SQL NULL instead of
                    // treating the parameter as missing.
                    if (item.EL_Intitule == null) { result.Value = System.DBNull.Value; } else { result.Value = item.EL_Intitule; }
                    break;

                case "cbCreateur":
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { result.Value = System.DBNull.Value; } else { result.Value = item.cbCreateur; }
                    break;

                case "cbModification":
                    // cbModification is sent as SmallDateTime, a type with minute precision.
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
